/*
 * Component with empty Start and Update; it holds no state.
 */
using UnityEngine;

public class FlashLight : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
