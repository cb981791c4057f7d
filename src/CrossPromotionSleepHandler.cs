/*
 * Keeps the game in step with bedtime mode across scenes. It re-checks sleep when the app resumes
 * and jumps to the splash scene when sleep ends after having been on.
 */
using UnityEngine;

public class CrossPromotionSleepHandler : MonoBehaviour {
	private bool wasSleeping;

    void Start() {
		DontDestroyOnLoad (this);
		// Subscribes in Start so the controller's Awake has already set Instance.
		CrossPromotionController.Instance.OnSleep += (bool _isSleeping) => {OnSleep(_isSleeping); };
    }
	
	void OnApplicationPause( bool _paused ) {
		if ( !_paused ) {
			// Resuming from pause re-checks the sleep state, because the bedtime window may have
			// started or ended while paused.
			CrossPromotionController.Instance.UpdateSleepStatus();
		}
	}
	
	void OnSleep( bool _isSleeping ) {
		Debug.LogWarning ( "SleepHandler: OnSleep... _isSleeping:" + _isSleeping );
		if ( !_isSleeping ) {
			if(wasSleeping)
			{
                Main.main.JumpToScene("Sc_000_Splash", false);
            }
		}else {
			// Once set, wasSleeping stays true for the life of this object.
			wasSleeping = true;
		}
	}
}
