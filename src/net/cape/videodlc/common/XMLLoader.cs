/*
 * Loads an XML feed into an XDocument and caches each fetched copy through Persistence.
 */
using UnityEngine;
using System.Xml.Linq;
using net.cape.videodlc.model;
using Persistence = net.cape.videodlc.model.Persistence;

namespace net.cape.videodlc.common
{
	public class XMLLoader : ResourceLoader
	{
		public string BundledUrl { get; set; }
		
		public XDocument XDocument { get { return _xdoc; } }
		private XDocument _xdoc;
		
		protected override void OnRemoteResourceLoaded (WWW www, string url)
		{
			_xdoc = XDocument.Parse( www.text);
			// The cache key is BundledUrl plus .xml, not the URL, so BundledUrl must be set before
			// loading for cache writes and reads to match.
			Persistence.Instance().Save(BundledUrl + ".xml", _xdoc);
		}
		
		protected override bool LoadCached (string url)
		{
			_xdoc = Persistence.Instance().LoadXmlFile(BundledUrl + ".xml");
			if (_xdoc == null)
				return false;
			
			return true;
		}
		
		protected override void LoadFromBundle ()
		{
			_xdoc = Bundle.Instance().LoadXmlFile( BundledUrl);
		}

	}

}
