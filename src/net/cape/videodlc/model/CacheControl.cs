/*
 * Supplies one shared instance, created the first time it is requested; the class holds no other
 * state.
 */
namespace net.cape.videodlc.model
{
	public class CacheControl
	{
		private static CacheControl _instance;

		public CacheControl ()
		{	
		}
		
		public static CacheControl Instance()
		{
			if(_instance == null)
				_instance = new CacheControl();
			return _instance;			
		}
	}
}
