/*
 * Shows the cross-promotion controller if one already exists. Otherwise it loads the
 * crosspromotion scene additively, hooks its initialization event so the controller is shown,
 * calls Init, and after two frames creates the sleep handler object. Leaving for the subscene
 * hides the controller before the scene load.
 */
using UnityEngine;
using System.Collections;

public class TestStart : MonoBehaviour 
{
	void Start () 
	{
		if(!CrossPromotionController.Instance){
			StartCoroutine(LoadCrosspromotion());
		} else 
		{
			CrossPromotionController.Instance.Show();
		}
	}
	public void GoToSubscene()
	{
		CrossPromotionController.Instance.Hide ();
		Application.LoadLevel("testsubscene");
	}
	IEnumerator LoadCrosspromotion() 
	{
		yield return Application.LoadLevelAdditiveAsync ("crosspromotion");
		// The handler is attached before Init, so it is in place if Init raises the event.
		CrossPromotionController.Instance.OnInitialized += 
			new System.EventHandler<System.EventArgs> ((object sender, System.EventArgs e) => {
				OnCrosspromotionInitialized(); }
		);
		CrossPromotionController.Instance.Init ();

        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();

        CreateSleepHandler ();
    }

	void OnCrosspromotionInitialized() 
	{
		CrossPromotionController.Instance.Show();
    }

    void CreateSleepHandler () 
	{
		GameObject sleepGO = new GameObject ("sleepHandler");
		sleepGO.AddComponent<SleepHandler> ();
	}
}
