/*
 * Maps each tracking enum value to the event name sent through the controller's
 * OnCrossPromoTracking event. Only the mapped string reaches listeners, so any analytics code
 * keyed on these strings depends on the dictionary, not on the enum names.
 */
using System.Collections.Generic;
using UnityEngine;
using net.cape.crosspromotion;

namespace net.cape.crosspromotion
{
	public class TrackingEventNames {
		
		public enum EventName {
			PARENTS_COMPONENT_OPEN,
			PARENTS_COMPONENT_CLOSE,
			PARENTS_COMPONENT_APPS_OPEN,
			PARENTS_COMPONENT_ABOUT_OPEN,
			PARENTS_COMPONENT_PRODUCTS_OPEN,
			PARENTS_COMPONENT_MORE_OPEN,
			PARENTS_COMPONENT_RATE_OPEN,
			PARENTS_COMPONENT_SETTINGS_OPEN,
			PARENTS_COMPONENT_NATIVE_RATE_SUBMITTED,
			PARENTS_COMPONENT_STORE_RATE_CLICKED,
			PARENTS_COMPONENT_APP_STORE_ACTIVATION,
			PARENTS_COMPONENT_MORE_LINK_ACTIVATION,
			PARENTS_COMPONENT_PRODUCTS_LINK_ACTIVATION
		}
		
		
		/// <summary>
		/// A value added to the enum without an entry here maps to an empty name, and
		/// SendTrackingEvent then drops its events without any error.
		/// </summary>
		public static Dictionary<EventName, string> nameDictionary = new Dictionary<EventName, string>() {
	        { EventName.PARENTS_COMPONENT_OPEN, "ParentsComponentOpen" },
	        { EventName.PARENTS_COMPONENT_CLOSE, "ParentsComponentClose" },
	        { EventName.PARENTS_COMPONENT_APPS_OPEN, "ParentsComponentAppsOpen" },
	        { EventName.PARENTS_COMPONENT_ABOUT_OPEN, "ParentsComponentAboutOpen" },
	        { EventName.PARENTS_COMPONENT_PRODUCTS_OPEN, "ParentsComponentProductsOpen" },
	        { EventName.PARENTS_COMPONENT_MORE_OPEN, "ParentsComponentMoreOpen" },
	        { EventName.PARENTS_COMPONENT_RATE_OPEN, "ParentsComponentRateOpen" },
	        { EventName.PARENTS_COMPONENT_SETTINGS_OPEN, "ParentsComponentSettingsOpen" },
	        { EventName.PARENTS_COMPONENT_NATIVE_RATE_SUBMITTED, "ParentsComponentNativeRateSubmitted" },
	        { EventName.PARENTS_COMPONENT_STORE_RATE_CLICKED, "ParentsComponentStoreRateClicked" },
			{ EventName.PARENTS_COMPONENT_APP_STORE_ACTIVATION, "ParentsComponentAppStoreActivation" },
			{ EventName.PARENTS_COMPONENT_MORE_LINK_ACTIVATION, "ParentsComponentMoreLinkActivation" },
			{ EventName.PARENTS_COMPONENT_PRODUCTS_LINK_ACTIVATION, "ParentsComponentProductsLinkActivation" }
		};
		
		/// <summary>
		/// A missing key returns an empty string instead of throwing, which is the signal the
		/// controller uses to skip the event.
		/// </summary>
		public static string GetEventName(EventName _eventName) {
			if (!nameDictionary.ContainsKey(_eventName))
				return string.Empty;
			else
				return nameDictionary[_eventName];
						
		}
	}
}
