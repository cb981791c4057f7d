/*
 * Keeps coloured points tied to transforms and computes a tint for a world position. Infinite
 * points blend in first, each weighted by GetTransformsInfluenceFactor, then ranged points blend
 * in with linear falloff over distance, and the input alpha is restored at the end. Points are
 * keyed by transform, so AddTransform ignores a transform that is already listed.
 */
using UnityEngine;
using System.Collections.Generic;

public class FlashLightDistributionMap : MonoBehaviour {
	
	public enum				PointType { Infinite = 0, range };
	
	[System.Serializable]
	public class TPoint {
		public Transform	trans;
		public Color		color;
		public PointType	type;
		public float		range;
	};
	
	public float					resolutionWorldSpace = 0.1f;
	
	public List<TPoint>				tPointList = new List<TPoint>();
	
	// Use this for initialization
	void Start () {	
	}
	
	// Update is called once per frame
	void Update () {	
	}
	
	public void AddTransform( Transform p, Color col, PointType type = PointType.Infinite, float range = 0.0f ) {
		if( GetPointWithTransform( p ) != null ) return;
		
		TPoint t = new TPoint();
		t.color = col;
		t.trans = p;
		t.type = type;
		t.range = range;
		
		tPointList.Add( t );		
	} // AddTransform
	
	public void RemoveTransform( Transform tr ) {
		TPoint t = GetPointWithTransform( tr );
		if( t != null ) tPointList.Remove( t );
	} // RemoveTransform
	
	private TPoint GetPointWithTransform( Transform t ) {
		foreach( TPoint p in tPointList ) {
			if( p.trans == t ) return p;
		} // foreach
		
		return null;
	} // GetPointWithTransform
	
	/// <summary>
	/// Product over the other infinite points of how far atPosition projects along the direction
	/// from that point to t: the factor is 0 if it lies behind the point, the ratio if short of t,
	/// and left as is past t. A point 4 units from t with projection 1 gives 0.25. Once zeroed,
	/// later points cannot raise it.
	/// </summary>
	public float GetTransformsInfluenceFactor( Transform t, Vector3 atPosition ) {
		int numTrans = 0;
		float combinedFactor = 1.0f;
		
		foreach( TPoint p in tPointList ) {
			if( p.trans == t ) continue;
			if( p.type != PointType.Infinite ) continue;

			Vector3 a = t.position - p.trans.position;
			Vector3 b = atPosition - p.trans.position;
			b.z = 0;
			float r = Vector3.Dot( a.normalized, b );
			float thisFactor = 0;
			
			if( r < 0.0f ) {
				combinedFactor = 0.0f;
			} else if( r < a.magnitude ) {
				combinedFactor = combinedFactor * ( r / a.magnitude ); 
			} // else
			
			numTrans++;
		} // foreach
		
		return combinedFactor;
	} // GetTransformsInfuenceFactor
	
	public Color GetColorAtPosition( Vector3 atPosition, Color baseColor, bool usesDoubleShader ) {
		Color outmost = Color.white;
		outmost.a = 0.5f;
		outmost.r = outmost.g = outmost.b = 0.5f;

		float origAlpha = baseColor.a;
		
		// Blend colors first with infinite points
		foreach( TPoint p in tPointList ) {
			if( p.type != PointType.Infinite ) continue;
			float factor = GetTransformsInfluenceFactor( p.trans, atPosition );
			Color mixCol = p.color;
						
			baseColor = Color.Lerp( baseColor, mixCol, factor );
		} // foreach		
		
		foreach( TPoint p in tPointList ) {
			if( p.type != PointType.range ) continue;
			
			Vector3 diffVec = p.trans.position - atPosition;
			// Linear falloff: range 10 at distance 4 gives 0.6, and distance 10 or more gives 0,
			// leaving the colour unchanged.
			float factor = 1 - diffVec.magnitude / p.range;
			factor = Mathf.Clamp01( factor );
			
			baseColor = Color.Lerp( baseColor, p.color, factor );
		} //foreach
		
		baseColor.a = origAlpha;

		return baseColor;
	} // GetColorAtPosition
	
	/// <summary>
	/// Every entry for the transform is updated, and its type is switched as well.
	/// </summary>
	public void SetTransformRange( Transform t, float range, bool infinite = false ) {
		foreach( TPoint p in tPointList ) {
			if( p.trans == t ) {
				p.range = range;
				p.type = infinite ? PointType.Infinite : PointType.range;
			} // if
		} // foreach
	} // SetTransformRange
	
	public void SetTransformColor( Transform t, Color col ) {
		foreach( TPoint p in tPointList ) {
			if( p.trans == t ) {
				p.color = col;
			} // if
		} // foreach
	} // SetTransformColor
} // class
