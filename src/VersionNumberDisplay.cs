/*
 * Shows the version number, making it visible only while five or more touches are down.
 */
using UnityEngine;

public class VersionNumberDisplay : MonoBehaviour {

	MeshRenderer mr;

	void Start () {
		mr = GetComponent<MeshRenderer>();
		GetComponent<TextMesh>().text = FenlatiaCinema.VIDEODLC_VERSION.ToString();
	}

	void Update () {
		if(Input.touchCount >= 5)
		{
			mr.enabled = true;
		}
		else
		{
			mr.enabled = false;
		}
	}
}
