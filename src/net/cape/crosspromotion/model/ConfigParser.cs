/*
 * Wraps the root of the remote configuration document. It exposes its root attribute, top-level
 * values and message texts, and hands out CustomValues and EndPoints wrappers for the nested
 * sections that the view classes read labels and page URLs from.
 */
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;

namespace net.cape.crosspromotion.model
{
	public class ConfigParser : XmlParser
	{
		public ConfigParser(XElement xml) : base(xml)
		{
			_xml = xml;
			// Only the title has a fallback, so a config without crosspromotiontitle still gets a
			// title while every other missing string reads as empty.
			_defaultValues = new Dictionary<string, string>() {
				{"crosspromotiontitle", "Apps from LEGO FENLATIA"}
			};
		}

		public string ContentLanguage {
			get {
				// Reads an attribute of the root element itself, not of a child element.
				return GetAttributeValue("contentlanguage");
			}
		}

		public string Experience {
			get {
				return GetElementValueAsString("experience");
			}
		}

		public string MinimumVersion {
			get {
				return GetElementValueAsString("minimumversion");
			}
		}

		public bool KillSwitch {
			get {
				return GetElementValueAsBoolean("killswitch");
			}
		}

		public string KillSwitchText {
			get {
				// Descendants searches the whole subtree and takes the first match in document
				// order. Casting a null XElement to string yields null, so these texts are null
				// rather than empty when absent.
				return (string)_xml.Descendants("killswitchtext").FirstOrDefault();
			}
		}

		public string MinimumVersionText {
			get {
				return (string)_xml.Descendants("minimumversiontext").FirstOrDefault();
			}
		}

		public string OkText {
			get {
				return (string)_xml.Descendants("ok").FirstOrDefault();
			}
		}
		public string WarningText {
			get {
				return (string)_xml.Descendants("warning").FirstOrDefault(); 
			}
		}
		public string CrossPromotionTitle {
			get {
				return GetElementValueAsString("crosspromotiontitle");
			}
		}
		public string CookiePolicyUrl {
			get {
				return (string)_xml.Descendants("cookiepolicy").FirstOrDefault();
			}
		}

		public string PrivacyPolicyUrl {
			get {
				// Walks direct children step by step, so every element on the path
				// commonconfigurations/privacypolicy/endpoints/privacypolicy must be present.
				return (string)_xml.Element("commonconfigurations").Element("privacypolicy").Element("endpoints").Element("privacypolicy");
			}
		}
			
		/// <summary>
		/// Each call builds a new wrapper over the child element; nothing is cached.
		/// </summary>
		public CustomValues GetCustomValues() {
			return new CustomValues(_xml.Element("customvalues"));
		}

		public EndPoints GetEndPoints() {
			return new EndPoints(_xml.Element("endpoints"));
		}
		
	}
}
