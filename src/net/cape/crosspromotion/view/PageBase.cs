/*
 * Base for each tab page. It shows and hides the page by widget alpha and sends a per-page
 * tracking event on every Show. On request it loads the page's XML through an XMLLoader on the
 * same object. When that XML arrives, subclasses parse it in ParseXML, then OnReady tells the
 * navigator the page is done.
 */
using System;
using UnityEngine;
using System.Xml.Linq;

namespace net.cape.crosspromotion.view
{
	public class PageBase : MonoBehaviour {

		public EventHandler<EventArgs> OnReady;

		[SerializeField]
		private UIToggle toggle;

		/// <summary>
		/// Until SetPageType runs this holds the enum's first value, APPS, so an earlier Show would
		/// report the apps page.
		/// </summary>
		private CrossPromotionNavigator.ePage _pageType;

		public void Hide()
		{
			// Hiding only zeroes the alpha; the object stays active.
			this.GetComponent<UIWidget>().alpha = 0f;
		}

		public void Show()
		{
			this.GetComponent<UIWidget>().alpha = 1f;
			if(_pageType == CrossPromotionNavigator.ePage.APPS) {
				CrossPromotionController.Instance.SendTrackingEvent(TrackingEventNames.EventName.PARENTS_COMPONENT_APPS_OPEN, string.Empty);
			} else if (_pageType == CrossPromotionNavigator.ePage.ABOUT) {
				CrossPromotionController.Instance.SendTrackingEvent(TrackingEventNames.EventName.PARENTS_COMPONENT_ABOUT_OPEN, string.Empty);
			} else if(_pageType == CrossPromotionNavigator.ePage.PRODUCTS) {
				CrossPromotionController.Instance.SendTrackingEvent(TrackingEventNames.EventName.PARENTS_COMPONENT_PRODUCTS_OPEN, string.Empty);
			} else if(_pageType == CrossPromotionNavigator.ePage.MORE) {
				CrossPromotionController.Instance.SendTrackingEvent(TrackingEventNames.EventName.PARENTS_COMPONENT_MORE_OPEN, string.Empty);
			} else if(_pageType == CrossPromotionNavigator.ePage.RATE) {
				CrossPromotionController.Instance.SendTrackingEvent(TrackingEventNames.EventName.PARENTS_COMPONENT_RATE_OPEN, string.Empty);
			} else if(_pageType == CrossPromotionNavigator.ePage.SETTINGS) {
				CrossPromotionController.Instance.SendTrackingEvent(TrackingEventNames.EventName.PARENTS_COMPONENT_SETTINGS_OPEN, string.Empty);
			}
		}

		protected void DispatchOnReady()
		{
			if (OnReady != null)
				OnReady(this, null);
		}

		public void SetToggle(bool _active){
			// The toggle is optional and is written only when its value actually differs.
			if (toggle != null && toggle.value != _active) {
				toggle.value = _active;	
			}
		}

		public void LoadXML(string url, string bundledAlias)
		{

			common.XMLLoader xmlLoader = this.GetComponent<common.XMLLoader>();
			// The loader is reused on later calls, and the completion handler is attached only
			// when the loader is created here, so repeated loads don't add handlers.
			if (xmlLoader == null) {
				xmlLoader = this.gameObject.AddComponent<common.XMLLoader>();
				xmlLoader.OnResourceLoaded += (object loader, EventArgs args) => {
					OnXMLArrived(xmlLoader);
				};
			}
			// The bundled alias is set before the load starts.
			xmlLoader.BundledUrl = bundledAlias;
			xmlLoader.LoadResource(url);

		}

		private void OnXMLArrived(common.XMLLoader _loader)
		{
			// Parsing runs before the ready notice, so the navigator counts a page only after its
			// content is filled.
			ParseXML(_loader.XDocument);
			DispatchOnReady();
		}

		/// <summary>
		/// Empty hook; pages with content override it.
		/// </summary>
		protected virtual void ParseXML(XDocument _xd)
		{

		}

		public void SetPageType(CrossPromotionNavigator.ePage pageType)
		{
			_pageType = pageType;

		}

	}
}
