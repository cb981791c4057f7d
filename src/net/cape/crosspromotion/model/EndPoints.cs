/*
 * Reads the config's endpoints section, one URL per content page; any missing entry comes back as
 * an empty string because no defaults are registered.
 */
using System.Xml.Linq;

namespace net.cape.crosspromotion.model
{
	public class EndPoints : XmlParser
	{

		public EndPoints(XElement xml) : base(xml)
		{
			_xml = xml;
		}
		
		public string AppLinks {
			get {
				return GetElementValueAsString("applinks");
			}
		}
		public string AppRating {
			get {
				return GetElementValueAsString("apprating");
			}
		}
		public string About {
			get {
				return GetElementValueAsString("about");
			}
		}
		public string Products {
			get {
				return GetElementValueAsString("products");
			}
		}
		public string More {
			get {
				return GetElementValueAsString("more");
			}
		}
		public string Rate {
			get {
				return GetElementValueAsString("rate");
			}
		}
	}

}
