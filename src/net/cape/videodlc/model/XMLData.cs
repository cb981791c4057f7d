/*
 * Reads values from one feed element. XmlParser supplies lookups with fallbacks. VideoItemParser
 * adds a default title, finds a video URL by format and quality, and returns the large preview
 * image URL.
 */
using UnityEngine;
using System.Collections;
using System.Xml.Linq;
using System.Linq;
using System.Collections.Generic;

namespace net.cape.videodlc.model
{
	public class XmlParser
	{
		protected XElement _xml;
		protected Dictionary<string, string> _defaultValues;
		
		public XmlParser (XElement xml)
		{
			_xml = xml;
		}
		
		protected string GetElementValueAsString(string elementName)
		{
			XElement element = _xml.Element(elementName);
			if (element == null)
			{
				// A missing element yields its listed default if one exists, else an empty string.
				return (_defaultValues.ContainsKey(elementName) ? _defaultValues[elementName] : string.Empty);
			}
			
			return (string)element;
		}
		
		protected bool GetElementValueAsBoolean(string elementName)
		{
			XElement element = _xml.Element(elementName);
			if (element == null)
			{
				return false;
			}
			
			// The explicit cast parses the element's text as an XML boolean.
			return (bool)element;
		}
		
		protected string GetAttributeValue(string attributeName)
		{
			return _xml.Attribute(attributeName).Value;
		}
		
	}
	
	public class VideoItemParser : XmlParser
	{
		public VideoItemParser(XElement xml) : base(xml)
		{
			_xml = xml;
			_defaultValues = new Dictionary<string, string>()
			{
				{ "crosspromotiontitle", "Apps from LEGO FENLATIA"}
			};
		}
		
        public string GetVideoFormatUrl(string format, string quality)
        {
            IEnumerable<XElement> videoItems = _xml.Descendants("VideoFormat");
            // Takes the first VideoFormat whose Format and Quality texts both match exactly; the
            // result is an empty string when none does.
            XElement hd720Video = videoItems.Where(element => element.Element("Format").Value == format && element.Element("Quality").Value == quality).FirstOrDefault();
            if (hd720Video != null)
            {
                return hd720Video.Element("Url").Value;
            }
            return string.Empty;
        }
		
		public string ImagePreviewUrl
		{
			get {
				// Returns the first ImageLargeProcessed anywhere under the element; the string
				// cast gives null when there is none.
				return (string)_xml.Descendants("ImageLargeProcessed").FirstOrDefault();
			}
		}
	}

}
