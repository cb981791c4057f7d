/*
 * Shows one app entry with a title, body, icon and link. setAppLink stores the link and, when
 * store buttons exist, leaves visible only the button for the configured Android store; Start
 * points the four buttons' clicks at openLink. openLink sends a tracking event and opens the link,
 * choosing the event by whether the tile has store buttons.
 */
using System;
using net.cape.crosspromotion.view.common;
using UnityEngine;

namespace net.cape.crosspromotion.view
{
    public class AppTile : MonoBehaviour
    {
        public GameObject btnPlayStore;
        public GameObject btnAmazonStore;
        public GameObject btnSamsungStore;
        public GameObject btnAppStore;

        private string appLink;
        private int id;

        [SerializeField] private UILabel _title;
        [SerializeField] private UILabel _body;
        [SerializeField] private ImageLoader _imageLoader;

        private bool dbgNtwPresent = true;

        public string Title { set { _title.text = value; } }
        public string Body { set { _body.text = value; } }

        private void Start()
        {
            if (btnPlayStore != null && btnAmazonStore != null && btnSamsungStore != null && btnAppStore != null)
            {
                // EventDelegate.Set replaces any existing onClick delegates, so each button calls
                // only openLink.
                EventDelegate.Set(btnPlayStore.GetComponent<UIEventTrigger>().onClick, openLink);
                EventDelegate.Set(btnAmazonStore.GetComponent<UIEventTrigger>().onClick, openLink);
                EventDelegate.Set(btnSamsungStore.GetComponent<UIEventTrigger>().onClick, openLink);
                EventDelegate.Set(btnAppStore.GetComponent<UIEventTrigger>().onClick, openLink);
            }
        }

        public void setAppLink(String _link, int _id = 0, bool _hasShare = false, string _iconUrl = "", string _linkName = "", string _linkDescription = "", string _linkCaption = "")
        {
            // Hiding all four first lets the switch below leave exactly one visible: Amazon or
            // Samsung when configured, Google Play for any other store name.
            if (btnPlayStore != null)
            {
                btnPlayStore.SetActive(false);
                btnAmazonStore.SetActive(false);
                btnSamsungStore.SetActive(false);
                btnAppStore.SetActive(false);
            }

            if (btnPlayStore != null)
            {
                switch (CrossPromotionSettings.ANDROID_STORE_NAME)
                {
                    case AndroidStoreNames.AMAZON:
                        btnAmazonStore.SetActive(true);
                        break;
                    case AndroidStoreNames.SAMSUNG:
                        btnSamsungStore.SetActive(true);
                        break;
                    default:
                        btnPlayStore.SetActive(true);
                        break;
                }
            }

            appLink = _link;
        }

        public void LoadImage(string url)
        {
            _imageLoader.BundledUrl = _imageLoader.ConvertUrlToBundleId(url);
            _imageLoader.LoadResource(url);
        }

        public void openLink()
        {
            // An empty link skips both the tracking event and the URL, so a tile whose XML had no
            // link for the current store does nothing on click.
            if (appLink != string.Empty)
            {
                // A tile with store buttons reports an app store activation, one without reports a
                // products link activation; both carry the link.
                if (btnPlayStore != null)
                {
                    CrossPromotionController.Instance.SendTrackingEvent(TrackingEventNames.EventName.PARENTS_COMPONENT_APP_STORE_ACTIVATION, appLink);
                }
                else
                {
                    CrossPromotionController.Instance.SendTrackingEvent(TrackingEventNames.EventName.PARENTS_COMPONENT_PRODUCTS_LINK_ACTIVATION, appLink);
                }



                CrossPromotionSoundPlayer.Instance().PlayClickOn();
                Application.OpenURL(appLink);

            }
        }
    }
}
