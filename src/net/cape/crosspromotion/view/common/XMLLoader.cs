/*
 * Loads an XML document into XDocument, saving and reading the cached copy under BundledUrl plus
 * .xml and falling back to the bundled file named by BundledUrl, so BundledUrl must be set before
 * LoadResource; the url only picks the download.
 */
using UnityEngine;
using System.Xml.Linq;

namespace net.cape.crosspromotion.view.common
{
	public class XMLLoader : ResourceLoader
	{
		public string BundledUrl {
			get;
			set;
		}
		
		public XDocument XDocument 
		{ 
			get {
				return _xdoc;
			}
		}
		
		XDocument _xdoc;
		
		override protected void OnRemoteResourceLoaded(WWW www, string url)
		{
			try {
				_xdoc = XDocument.Parse(www.text);
			} catch (System.Xml.XmlException) {
				if (!LoadCached(url)) {
					LoadFromBundle();
				}
				return;
			}
			net.cape.crosspromotion.model.Persistence.Instance().Save(BundledUrl + ".xml", _xdoc);
		}
		
		override protected bool LoadCached(string url)
		{
			_xdoc = net.cape.crosspromotion.model.Persistence.Instance().LoadXmlFile(BundledUrl + ".xml");
			if (_xdoc == null) {
				return false;
			}

			return true;
		}
		
		override protected void LoadFromBundle()
		{
			_xdoc = net.cape.crosspromotion.model.Bundle.Instance().LoadXmlFile(BundledUrl);
		}
	}
}
