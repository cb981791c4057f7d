/*
 * Builds a vertical list of app tiles inside a scroll view from an XML document. Awake picks the
 * link element for the configured Android store, Start records the template tile's offset and
 * hides it, and ParseXML clones the template for each applink element, stacking clones downward.
 * Featured apps also send their icon to the bottom banner.
 */
using System.Xml.Linq;
using net.cape.crosspromotion.view.splash;
using UnityEngine;

namespace net.cape.crosspromotion.view
{
    public class AppsPage : PageBase
    {
        [SerializeField] private GameObject appTileOrig;
        [SerializeField] private BottomBanner _bottomBanner;
        [SerializeField] private UIScrollView _scrollView;

        private string platformLink;

        private float tileDeltaY;
        private float tileAbsYAdd;

        void Awake()
        {
            switch (CrossPromotionSettings.ANDROID_STORE_NAME)
            {
                case AndroidStoreNames.AMAZON:
                    platformLink = "linkurlamazon";
                    break;
                case AndroidStoreNames.SAMSUNG:
                    platformLink = "linkurlsamsung";
                    break;
                default:
                    platformLink = "linkurlgoogleplay";
                    break;
            }
        }

        void Start()
        {
            tileDeltaY = NGUIMath.CalculateRelativeWidgetBounds(appTileOrig.transform).size.y;
            // ParseXML relies on this running first; otherwise tiles start from an offset of 0.
            tileAbsYAdd= -appTileOrig.transform.localPosition.y;
            appTileOrig.gameObject.SetActive(false);
        }

        protected override void ParseXML(XDocument xmlDoc)
        {
            bool hasFeaturedApp = false;
            foreach (var element in xmlDoc.Root.Descendants("applink"))
            {
                hasFeaturedApp = false;

                var headline = element.Element("headline").Value;
                var body = element.Element("body").Value;
                var iconUrl = element.Element("iconurl").Value;
                var bundlediconurl = string.Empty;
                if (element.Element("bundlediconurl") != null)
                {
                    bundlediconurl = element.Element("bundlediconurl").Value;
                }
                // Without an element for the current store the link stays empty and the tile
                // ignores clicks.
                var linkUrl = string.Empty;
                if (element.Element(platformLink) != null)
                {
                    linkUrl = element.Element(platformLink).Value;
                }
                if (element.Element("isfeatured") != null)
                {
                    XElement isFeatured = element.Element("isfeatured");
                    // The explicit bool conversion accepts text such as true or 1 and throws on
                    // text it cannot parse.
                    hasFeaturedApp = (bool)element.Element("isfeatured");
                }

                GameObject appTileGO = (GameObject)NGUITools.AddChild(_scrollView.gameObject, appTileOrig);
                appTileGO.SetActive(true);
                // Each clone sits at the running offset, which then grows by its height plus a
                // 20-unit gap: template at y = -50 and tiles 100 high give -50, then offset 170,
                // so the second tile sits at -170.
                appTileGO.transform.localPosition = new Vector2(appTileOrig.transform.localPosition.x, -tileAbsYAdd);
                tileAbsYAdd += NGUIMath.CalculateRelativeWidgetBounds(appTileGO.transform).size.y;
                tileAbsYAdd += 20;

                AppTile appTile = appTileGO.GetComponent<AppTile>();
                appTile.Title = headline;
                appTile.Body = body;
                appTile.setAppLink(linkUrl);
                
                appTile.LoadImage(iconUrl);

                if (hasFeaturedApp)
                    _bottomBanner.LoadImage(iconUrl);
            }
        }
    }
}
