/*
 * Fills the about screen from an XML document and handles its buttons. ParseXML reads each item
 * element by its type attribute, writes text into labels found by child name under the about
 * window, the terms window and the page's own buttons, and stores cookie and privacy URLs.
 * OnCookies and OnPrivacy open those URLs, which the setters can also change. OnTerms swaps which
 * window is visible, starting from the hidden terms window that parsing leaves.
 */
using System;
using System.Xml.Linq;
using UnityEngine;

namespace net.cape.crosspromotion.view
{
    public class AboutPage : PageBase
    {
        public GameObject aboutWindow;
        public GameObject termsWindow;

        private bool parsed = false;
        /// <summary>
        /// Starts false to match ParseXML hiding the terms window; OnTerms flips it on each press.
        /// </summary>
        private bool termsActive = false;
        private string xmlUnparsedText = "unparsed";

        private string cookieUrl = string.Empty;
        private string privacyUrl = string.Empty;
        private string termsText = string.Empty;
        private string termsHeading = string.Empty;

        protected override void ParseXML(XDocument xmlDoc)
        {
            string label = string.Empty;
            string url = string.Empty;

            // Descendants finds item elements at any depth, in document order, so a later item of
            // the same type overwrites label text from an earlier one.
            foreach (var element in xmlDoc.Root.Descendants("item"))
            {
                // Every item needs a type attribute, or reading Value throws; unmatched types fall
                // to default and are ignored.
                var itemType = element.Attribute("type").Value;
                switch (itemType)
                {
                    case "heading":
                        // Labels are found by child name, so the scene must keep the names
                        // aboutScrollView, Heading and Body.
                        Transform aboutScrollView = aboutWindow.transform.FindChild("aboutScrollView");
                        UILabel heading = aboutScrollView.FindChild("Heading").GetComponent<UILabel>();
                        heading.text = element.Value;
                        break;
                    case "body":
                        Transform aboutScrollView2 = aboutWindow.transform.FindChild("aboutScrollView");
                        UILabel body = aboutScrollView2.FindChild("Body").GetComponent<UILabel>();
                        body.text = element.Value;
                        break;
                    case "cookiesbutton":
                        label = element.Element("label").Value;
                        url = element.Element("linkurl").Value;

                        Transform cookiesBtn = this.transform.FindChild("BtnCookies");
                        UILabel cookiesLabel = cookiesBtn.FindChild("Label").GetComponent<UILabel>();
                        cookiesLabel.text = label;

                        // The value cookiepolicy leaves cookieUrl as it was, for example a URL
                        // given through SetCookieUrl; any other value replaces it.
                        if (url == "cookiepolicy")
                        {
                        }
                        else
                        {
                            this.cookieUrl = url;
                        }

                        break;
                    case "privacybutton":
                        label = element.Element("label").Value;
                        url = element.Element("linkurl").Value;

                        Transform privacyBtn = this.transform.FindChild("BtnPrivacy");
                        UILabel privacyLabel = privacyBtn.FindChild("Label").GetComponent<UILabel>();
                        privacyLabel.text = label;

                        // Same rule as the cookie button: privacypolicy keeps the existing
                        // privacyUrl, anything else replaces it.
                        if (url == "privacypolicy")
                        {
                        }
                        else
                        {
                            this.privacyUrl = url;
                        }

                        break;
                    case "termsbutton":
                        label = element.Element("label").Value;

                        Transform termsBtn = this.transform.FindChild("BtnTerms");
                        UILabel termsLabel = termsBtn.FindChild("Label").GetComponent<UILabel>();
                        termsLabel.text = label;

                        // The terms item carries its own heading and text, which fill the terms
                        // window; this button has no URL.
                        termsHeading = element.Element("termsheading").Value;
                        Transform termsScrollView = termsWindow.transform.FindChild("termsScrollView");
                        Transform termsHeadingTransform = termsScrollView.transform.FindChild("Heading");
                        UILabel termsHeadingUILabel = (UILabel)termsHeadingTransform.GetComponent<UILabel>();
                        termsHeadingUILabel.text = termsHeading;

                        termsText = element.Element("termstext").Value;
                        Transform termsDescription = termsScrollView.transform.FindChild("Body");
                        UILabel termsDescriptionUILabel = (UILabel)termsDescription.GetComponent<UILabel>();
                        termsDescriptionUILabel.text = termsText;

                        break;
                    default:
                        break;
                }
            }

            // Close terms window by setting it false on startup.
            termsWindow.SetActive(false);
        }

        // ----------------------------------- PUBLIC --------------------------------------------------

        public void OnCookies()
        {
            print("OnCookies pressed");
            CrossPromotionSoundPlayer.Instance().PlayClickOn();
            Application.OpenURL(cookieUrl);
        }

        public void OnPrivacy()
        {
            print("OnPrivacy pressed");
            Debug.Log("privacyUrl:" + privacyUrl);
            CrossPromotionSoundPlayer.Instance().PlayClickOn();
            Application.OpenURL(privacyUrl);
        }

        public void OnTerms()
        {
            print("OnTerms pressed");
            // Flipping first and then setting both windows from the new value keeps exactly one
            // active: one press shows terms and hides about, the next reverses it.
            this.termsActive = !termsActive;
            termsWindow.SetActive(termsActive);
            aboutWindow.SetActive(!termsActive);

            if (termsActive)
            {
                CrossPromotionSoundPlayer.Instance().PlayClickOn();
            }
            else
            {
                CrossPromotionSoundPlayer.Instance().PlayClickOff();
            }
        }

        /// <summary>
        /// A later parse of a cookiesbutton item whose linkurl is not cookiepolicy replaces this
        /// value.
        /// </summary>
        public void SetCookieUrl(string _url)
        {
            cookieUrl = _url;
        }

        public void SetPrivacyUrl(string _url)
        {
            privacyUrl = _url;
        }
    }
}
