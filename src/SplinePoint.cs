/*
 * Marks one drive point of a track segment. TrackManager collects the points under a segment's
 * drivePointHolder in hierarchy order and hands each to the master SplineBuild with its world
 * position and rotation. The track leaves the point along its local x axis, with handles stritt
 * world units long on both sides.
 */
using UnityEngine;

public class SplinePoint : MonoBehaviour {
	
	public float stritt;
}
