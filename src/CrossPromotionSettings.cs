/// <summary>
/// Static settings for the module. The store suffix is appended to the config URL, and the
/// connectivity check overwrites isOnline at runtime.
/// </summary>
public class CrossPromotionSettings {
	public static AndroidStoreNames ANDROID_STORE_NAME = AndroidStoreNames.GOOGLE_PLAY;
	
	public static bool isOnline							= false;
	public const string SINGLE_CONFIGFILE_URL			= "http://promo.example/go/188/";
	public const string BUNDLEVERSION					= "2.1.0";
	public const string SINGLE_CONFIGFILE_VERSION		= "2"; // Should not contain dots
	public const string BUNDLED_CONFIGFILE_URL			= "config";
	
}
