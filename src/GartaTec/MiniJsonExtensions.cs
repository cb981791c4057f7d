/*
 * Wraps MiniJSON encoding and decoding as extension methods: a Hashtable or string dictionary
 * becomes JSON text, and JSON text becomes an ArrayList or Hashtable.
 */
using System.Collections;
using System.Collections.Generic;

namespace GartaTec
{
	/// <summary>
	/// This class provides extension methods that convert to and from JSON and .NET objects.
	/// </summary>
	public static class MiniJsonExtensions
	{
	    public static string toJson( this Hashtable obj )
	    {
	        return MiniJSON.jsonEncode( obj );
	    }
	    public static string toJson( this Dictionary<string,string> obj )
	    {
	        return MiniJSON.jsonEncode( obj );
	    }

		/// <summary>
		/// The as cast returns null when the decoded value is not an ArrayList, for example when
		/// the text holds a JSON object.
		/// </summary>
		public static ArrayList arrayListFromJson( this string json )
	    {
	        return MiniJSON.jsonDecode( json ) as ArrayList;
	    }

		/// <summary>
		/// Returns null when the decoded value is not a Hashtable, for example when the text holds
		/// a JSON array.
		/// </summary>
		public static Hashtable hashtableFromJson( this string json )
		{
			return MiniJSON.jsonDecode( json ) as Hashtable;
		}
	}
}
