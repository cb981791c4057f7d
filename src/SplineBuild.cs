/*
 * Builds the BezierSpline on the same object from a list of world points. AddPointToList collects
 * the points in order; RefreshSpline makes the spline pass through all of them. The spline leaves
 * each point along the point's local x axis (the way the track runs), and both handles at a point
 * are as long as its stritt, so the pieces join smoothly.
 */
using UnityEngine;
using System.Collections.Generic;

public class SplineBuild : MonoBehaviour {
	
	private class BuildPoint {
		public Vector3 position;
		public Quaternion rotation;
		public float stritt;
	}
	
	private List<BuildPoint> buildPoints = new List<BuildPoint>();
	
	public void ClearSpline(){
		buildPoints.Clear();
	}
	
	public void AddPointToList(Vector3 position, Quaternion rotation, float stritt){
		BuildPoint bp = new BuildPoint();
		bp.position = position;
		bp.rotation = rotation;
		bp.stritt = stritt;
		buildPoints.Add(bp);
	}
	
	public void RefreshSpline(){
		BezierSpline spline = GetComponent<BezierSpline>();
		int n = buildPoints.Count;
		
		// point, leaving handle, arriving handle, point, ...
		Vector3[] pts = new Vector3[n == 0 ? 0 : (n - 1) * 3 + 1];
		for(int i=0; i<n; i++){
			BuildPoint bp = buildPoints[i];
			Vector3 handle = (bp.rotation * Vector3.right) * bp.stritt;
			
			// the spline keeps its points local to its own transform
			pts[i*3] = spline.transform.InverseTransformPoint(bp.position);
			if(i > 0){
				pts[i*3 - 1] = spline.transform.InverseTransformPoint(bp.position - handle);
			}
			if(i < n - 1){
				pts[i*3 + 1] = spline.transform.InverseTransformPoint(bp.position + handle);
			}
		}
		spline.points = pts;
	}
}
