/*
 * Restarts the clip from frame 0 with a 3-in-1000 chance each frame while it is stopped.
 */
using UnityEngine;

public class AudienceIdle : MonoBehaviour {
	FlashMovieClip fmc;

	void Start () {
		fmc = GetComponent<FlashMovieClip>();
	
	}
	
	void Update () {
		if(!fmc.isPlaying && Random.Range(0, 1000) < 3) {
			fmc.play (0);
		}
	}
}
