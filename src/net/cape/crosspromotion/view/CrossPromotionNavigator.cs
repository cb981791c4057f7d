/*
 * Runs the tabbed parent area. It wires the six pages, switches the visible page and its tab
 * toggle, and fades the whole panel in and out. When a config arrives it fills the title, tab
 * captions and about-page links, then starts the five content pages loading their XML. It counts
 * their OnReady calls and raises OnAllPagesReady when the last one reports. It also forwards the
 * close button and jumps back to the apps page after a rating is done.
 */
using System;
using model = net.cape.crosspromotion.model;
using UnityEngine;

namespace net.cape.crosspromotion.view
{
	public class CrossPromotionNavigator : MonoBehaviour {

		public enum ePage {
			APPS,
			ABOUT,
			PRODUCTS,
			MORE,
			RATE,
			SETTINGS
		}
		
		public EventHandler<EventArgs> OnAllPagesReady;
		public EventHandler<EventArgs> OnCloseButton;
		private PageBase currentPage;
		[SerializeField]
		private UILabel _title;
		[SerializeField]
		private PageBase appsPage;
		[SerializeField]
		private PageBase aboutPage;
		[SerializeField]
		private PageBase productsPage;
		[SerializeField]
		private PageBase morePage;
		[SerializeField]
		private PageBase ratePage;
		[SerializeField]
		private PageBase settingsPage;
		[SerializeField]
		private GameObject tabButtons;
		private UIPanel tabPanel;
		private bool showing;
		/// <summary>
		/// Number of pages still expected to report ready; it stays meaningful only between
		/// LoadPagesAssets and the last OnReady.
		/// </summary>
		private int nbPagesLoadingAssets;
		[SerializeField]
		private UIEventTrigger btnClose;


		void Awake() {
			Init();
		}

		private void Init()
		{
			// Subscriptions are made before any loading starts, so a page that finishes early is
			// still counted.
			appsPage.OnReady += OnPageReady;
			aboutPage.OnReady += OnPageReady;
			productsPage.OnReady += OnPageReady;
			morePage.OnReady += OnPageReady;
			ratePage.OnReady += OnPageReady;
			settingsPage.OnReady += OnPageReady;
			nbPagesLoadingAssets = 0;

			EventDelegate.Set(btnClose.onClick, OnCloseClicked);
			appsPage.SetPageType(ePage.APPS);
			aboutPage.SetPageType(ePage.ABOUT);
			productsPage.SetPageType(ePage.PRODUCTS);
			morePage.SetPageType(ePage.MORE);
			ratePage.SetPageType(ePage.RATE);
			settingsPage.SetPageType(ePage.SETTINGS);
			// The rate page must be a RatePage component for this subscription to work.
			RatePage rp = ratePage as RatePage;
			rp.OnRateDone += (object sender, EventArgs e) => {
				OnRateDone();
			};
			tabPanel = transform.GetComponent<UIPanel>();
			DeactivateAllPages();
			// A current page must exist before Hide, because Hide dereferences currentPage; ABOUT
			// is therefore the page the area opens on.
			SetPage(ePage.ABOUT);
			Hide();
		}
		
		public void Show()
		{
			// Show needs Init to have set currentPage, which Awake guarantees.
			currentPage.Show();
			tabPanel.alpha = 1f;
			showing = true;
			btnClose.gameObject.SetActive(true);
		}
		
		public void Hide()
		{
			currentPage.Hide();
			tabPanel.alpha = 0f;
			showing = false;
			btnClose.gameObject.SetActive(false);
		}

		public void SetPage(ePage _page) {
			switch (_page) {
				case ePage.APPS:
					SetPage(appsPage);
					break;
				case ePage.ABOUT:
					SetPage(aboutPage);
					break;
				case ePage.PRODUCTS:
					SetPage(productsPage);
					break;
				case ePage.MORE:
					SetPage(morePage);
					break;
				case ePage.RATE:
					SetPage(ratePage);
					break;
				case ePage.SETTINGS:
					SetPage(settingsPage);
					break;
			}
		}
		
		private void SetPage(PageBase _page) {
			// Selecting the page that is already current does nothing, so no hide, toggle or
			// tracking event is repeated.
			if (currentPage != _page) {
				if (currentPage != null) {
					currentPage.Hide();
					currentPage.SetToggle(false);
				}
				currentPage = _page;
				currentPage.SetToggle(true);
				// While the area is hidden, only the toggle changes; the page becomes visible on
				// the next Show.
				if (showing == true) {
					currentPage.Show();
				}
			}
		}
		
		private void DeactivateAllPages()
		{
			appsPage.Hide();
			aboutPage.Hide();
			productsPage.Hide();
			morePage.Hide();
			ratePage.Hide();
			settingsPage.Hide();
		}

		public void OnAppsTab()
		{
			CrossPromotionSoundPlayer.Instance().PlayClickOn();
			SetPage(ePage.APPS);
		}
		public void OnAboutTab()
		{
			CrossPromotionSoundPlayer.Instance().PlayClickOn();
			SetPage(ePage.ABOUT);
		}
		public void OnProductsTab()
		{
			CrossPromotionSoundPlayer.Instance().PlayClickOn();
			SetPage(ePage.PRODUCTS);
		}
		public void OnMoreTab()
		{
			CrossPromotionSoundPlayer.Instance().PlayClickOn();
			SetPage(ePage.MORE);
		}
		public void OnRateTab()
		{
			CrossPromotionSoundPlayer.Instance().PlayClickOn();
			SetPage(ePage.RATE);
		}
		public void OnSettingsTab()
		{
			CrossPromotionSoundPlayer.Instance().PlayClickOn();
			SetPage(ePage.SETTINGS);
		}
		
		private void OnRateDone()
		{
			SetPage(ePage.APPS);
		}

		//Config file / User settings

		public void SetTitle(string text)
		{
			_title.text = text;
		}

		public void SetTextLabels(model.CustomValues _cv)
		{
			// Each tab button must have a child named "Label" with a UILabel under tabButtons, or
			// this lookup throws.
			UILabel label = tabButtons.transform.FindChild("btnApps").FindChild("Label").GetComponent<UILabel>();
			label.text = _cv.TabApps;
			label = tabButtons.transform.FindChild("btnAbout").FindChild("Label").GetComponent<UILabel>();
			label.text = _cv.TabAbout;
			label = tabButtons.transform.FindChild("btnProducts").FindChild("Label").GetComponent<UILabel>();
			label.text = _cv.TabProducts;
			label = tabButtons.transform.FindChild("btnMore").FindChild("Label").GetComponent<UILabel>();
			label.text = _cv.TabMore;
			label = tabButtons.transform.FindChild("btnRate").FindChild("Label").GetComponent<UILabel>();
			label.text = _cv.TabRate;
			label = tabButtons.transform.FindChild("btnSettings").FindChild("Label").GetComponent<UILabel>();
			label.text = _cv.TabSettings;

			// The settings page must have direct children named "Heading" and "Body" that carry
			// UILabels.
			UILabel sleepingLabel = settingsPage.transform.FindChild("Heading").GetComponent<UILabel>();
			sleepingLabel.text = _cv.SleepingHeader;
			sleepingLabel = settingsPage.transform.FindChild("Body").GetComponent<UILabel>();
			sleepingLabel.text = _cv.SleepingText;
		}

		public void OnConfigArrived(model.ConfigParser _cp)
		{
			SetTitle(_cp.CrossPromotionTitle);
			SetTextLabels(_cp.GetCustomValues());
			// The about page must be an AboutPage component to receive the policy links.
			AboutPage cp = aboutPage as AboutPage;
			cp.SetCookieUrl(_cp.CookiePolicyUrl);
			cp.SetPrivacyUrl(_cp.PrivacyPolicyUrl);
			LoadPagesAssets(_cp);
		}

		private void LoadPagesAssets(model.ConfigParser _cp)
		{
			// The counter is set to five before any load is started; settings loads no XML, so its
			// OnReady never fires, and a second config resets the count to five.
			nbPagesLoadingAssets = 5;
			appsPage.LoadXML(_cp.GetEndPoints().AppLinks, "applinks");
			aboutPage.LoadXML(_cp.GetEndPoints().About, "about");
			productsPage.LoadXML(_cp.GetEndPoints().Products, "products");
			morePage.LoadXML(_cp.GetEndPoints().More, "more");
			ratePage.LoadXML(_cp.GetEndPoints().Rate, "rate");
		}

		private void OnPageReady(object sender, EventArgs e)
		{
			// With five loads pending, the fifth ready call brings the count to 0 and raises
			// OnAllPagesReady once.
			nbPagesLoadingAssets--;
			if (nbPagesLoadingAssets == 0) {
				DispatchOnAllPagesReady();
			}
		}

		protected void DispatchOnAllPagesReady()
		{
			// Listeners of both dispatches receive null event args.
			if (OnAllPagesReady != null)
				OnAllPagesReady(this, null);
		}

		private void OnCloseClicked() {
			DispatchOnCloseButton();
		}

		protected void DispatchOnCloseButton()
		{
			if (OnCloseButton != null)
				OnCloseButton(this, null);
		}

	}
}
