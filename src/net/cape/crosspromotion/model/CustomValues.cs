/*
 * Reads the localized UI strings from the config's customvalues section: the splash button labels,
 * the six tab captions and the sleep-screen heading and body. No defaults are registered, so any
 * missing entry reads as an empty string, which the navigator and banners then show as-is.
 */
using System.Xml.Linq;

namespace net.cape.crosspromotion.model
{
	public class CustomValues : XmlParser
	{

		public CustomValues(XElement xml) : base(xml)
		{
			_xml = xml;
		}

		public string MoreApps {
			get {
				return GetElementValueAsString("moreapps");
			}
		}
		public string ForParents {
			get {
				return GetElementValueAsString("parents");
			}
		}

		public string TabApps {
			get {
				return GetElementValueAsString("tabapps");
			}
		}
		public string TabAbout {
			get {
				return GetElementValueAsString("tababout");
			}
		}
		public string TabProducts {
			get {
				return GetElementValueAsString("tabproducts");
			}
		}
		public string TabMore {
			get {
				return GetElementValueAsString("tabmore");
			}
		}
		public string TabRate {
			get {
				return GetElementValueAsString("tabrate");
			}
		}
		public string TabSettings {
			get {
				return GetElementValueAsString("tabsettings");
			}
		}

		public string SleepingHeader {
			get {
				return GetElementValueAsString("sleepingheader");
			}
		}
		public string SleepingText {
			get {
				return GetElementValueAsString("sleepingtext");
			}
		}
	}
}
