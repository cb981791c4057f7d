/*
 * Exposes values from the parsed remote config. The controller's ParseConfig sets Parser, and
 * every property dereferences it, so reading one before the config has been parsed throws
 * NullReferenceException.
 */
using UnityEngine;
using net.cape.crosspromotion.model;

namespace net.cape.crosspromotion.model
{	
	public class RemoteConstants {
		private static RemoteConstants _instance;
				
		public static RemoteConstants Instance()
		{
			if (_instance == null)
			{
				_instance = new RemoteConstants();
			}
			return _instance;
		}
		
		public ConfigParser Parser { get; set; }
		
		public string Experience {
			get{ return Parser.Experience; }
		}
		public string AppRatingService {
			get{ return Parser.GetEndPoints().AppRating; }
		}
		public string ContentLanguage {
			get{ return Parser.ContentLanguage; }
		}
	}
}
