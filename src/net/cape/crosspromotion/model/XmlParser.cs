/*
 * Base reader for one XML element. Subclasses pass it the element they wrap and read its direct
 * children by name, returning empty strings or false for missing children instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace net.cape.crosspromotion.model
{
	public class XmlParser
	{
		protected XElement _xml;
		protected Dictionary<string, string> _defaultValues;
		
		public XmlParser(XElement xml)
		{
			_xml = xml;
		}

		public string GetElementValue(string elementName)
		{
			XElement el = _xml.Element(elementName);
			
			if (el == null) {
				return string.Empty;
			}
			return el.Value;
		}

		protected string GetElementValueAsString(string elementName)
		{
			XElement el = _xml.Element(elementName);

			if (el == null) {
				// A missing child falls back to the subclass's default table, and to an empty
				// string when no default is registered.
				return _defaultValues != null && _defaultValues.ContainsKey(elementName) ? _defaultValues[elementName] : string.Empty;
			}
			return (string)el;
		}

		protected bool GetElementValueAsBoolean(string elementName)
		{
			XElement el = _xml.Element(elementName);

			if (el == null) {
				return false;
			}
			// Element text that is not a valid boolean makes this conversion throw.
			return (bool)el;
		}


		protected string GetAttributeValue(string attributeName)
		{
			return _xml.Attribute(attributeName).Value;
		}
		

	}
}
