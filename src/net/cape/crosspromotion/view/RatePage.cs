/*
 * The rate tab. Its page document holds the game's own store links, one element per store, with the
 * element names the apps page reads; the one for the configured store is kept. The rate button
 * tracks the click, opens that link and raises OnRateDone, on which the navigator returns to the
 * apps page.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using UnityEngine;

namespace net.cape.crosspromotion.view
{
	public class RatePage : PageBase
	{
		[SerializeField] private UIEventTrigger _rateButton;

		private string rateUrl = string.Empty;

		public event EventHandler<EventArgs> OnRateDone;

		void Start()
		{
			EventDelegate.Set(_rateButton.onClick, OnRate);
		}

		protected override void ParseXML(XDocument xmlDoc)
		{
			string platformLink;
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

			// A document without a link for this store leaves the url empty, and the button then
			// opens nothing.
			XElement link = xmlDoc.Root.Descendants(platformLink).FirstOrDefault();
			rateUrl = link != null ? link.Value : string.Empty;
		}

		public void OnRate()
		{
			CrossPromotionController.Instance.SendTrackingEvent(TrackingEventNames.EventName.PARENTS_COMPONENT_STORE_RATE_CLICKED, rateUrl);
			CrossPromotionSoundPlayer.Instance().PlayClickOn();
			if (rateUrl != string.Empty)
			{
				Application.OpenURL(rateUrl);
			}
			DispatchOnRateDone();
		}

		protected void DispatchOnRateDone()
		{
			// Listeners receive null event args.
			if (OnRateDone != null)
				OnRateDone(this, null);
		}
	}
}
