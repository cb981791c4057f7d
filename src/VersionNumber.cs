/*
 * Holds fixed per-platform build counts and dates, exposes the Android values as the current ones,
 * and combines them with the version numbers into a display string.
 */
using UnityEngine;

public static class VersionNumber
{
    public static readonly int vmajor = 2;
    public static readonly int vminor = 1;
    /// <summary>
    /// No initializer, so the revision is 0.
    /// </summary>
    public static readonly int vrevision;
    public readonly static string dateIOS = "12/07/2015 18:35:27";
    public readonly static string dateAndroid = "1/29/2016 12:59:12 PM";
    public readonly static string dateStandalone = "11/30/2015 6:25:07 PM";
    /// <summary>
    /// The web player reuses the standalone date rather than keeping its own.
    /// </summary>
    public readonly static string dateWebplayer = dateStandalone;
    public readonly static int buildCountIOS = 163;
    public readonly static int buildCountAndroid = 190;
    public readonly static int buildCountStandalone;
    public readonly static int buildCountWebplayer = 3;
    public static int buildCount
    {
        get
        {
            // Returns the Android count on every platform.
            return buildCountAndroid;
        }
    }
    public static string date
    {
        get
        {
            return dateAndroid;
        }
    }
    public static string versionString
    {
        get
        {
            // With the values above this gives "2.1.0 b190".
            return vmajor + "." + vminor + "." + vrevision + " b" + buildCount;
        }
    }
}
