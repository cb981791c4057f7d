/*
 * Shows the module at Start, which throws unless initialization has already completed.
 */
using UnityEngine;

public class StartCrossPromo : MonoBehaviour {
	
	void Start () {
		CrossPromotionController.Instance.Show();
	}
}
