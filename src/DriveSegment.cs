/*
 * One reusable piece of the generated track. xmin and xmax give its extent along local x, which
 * TrackManager uses to lay the pieces end to end; drivePointHolder is the parent of its
 * SplinePoints, and stopPosition marks where the train stops at a bridge or an obstacle.
 * TrackManager calls Reset when it moves the same piece on to a later slot of the level.
 */
using UnityEngine;

public class DriveSegment : MonoBehaviour {
	
	public float xmin;
	public float xmax;
	public Transform drivePointHolder;
	public Transform stopPosition;
	
	/// <summary>
	/// Shows the piece's parts again, so it arrives in its new slot complete.
	/// </summary>
	public void Reset(){
		for(int i=0; i<transform.childCount; i++){
			transform.GetChild(i).gameObject.SetActive(true);
		}
	}
}
