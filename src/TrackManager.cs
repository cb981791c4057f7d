/*
 * Builds a random level from reusable track and obstacle segments, lays them end to end along x,
 * and feeds their drive points into one master spline. GenerateTrackLayout fills the segment list,
 * places every piece once and collects its points, then refreshes the spline a frame later, which
 * sets the generated flag. Each frame, Update finds the segment under a point 800 units ahead of
 * the camera and moves that shared instance into its slot, so a few objects cover a long level. A
 * second list of two alternating segments is moved the same way, and IsOnLastSegment reports when
 * the look-ahead point reaches the final slot.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TrackManager : MonoBehaviour {
	
	public DriveSegment[] MGSegments;
	public DriveSegment[] trackSegments;
	public DriveSegment[] obstacleSegments;
	public SplineBuild masterSpline;
	
	/// <summary>
	/// Entries refer to the inspector arrays' objects, so one segment can fill several slots; the
	/// slot that last moved it decides where it stands.
	/// </summary>
	public List<DriveSegment> segments;
	public List<DriveSegment> mgsegments;
	
	private bool generated;
	private int curSegmentid;
	
	public bool debugShortLevel=true;
	
	void Start () {
		// Start clears the flag before generating, so the layout built here always uses the full
		// run lengths of 6, 3 and 4 track pieces.
		debugShortLevel = false;
		GenerateTrackLayout();
	}
	
	public bool IsGenerated(){
		return generated;
	}
	
	public void GenerateTrackLayout(){
		segments = new List<DriveSegment>();
		mgsegments = new  List<DriveSegment>();
		
		int rmax = 6;
		if(debugShortLevel) rmax = 1;
		
		int li=-1;
		int ri=-1;
		int ct = 0;
		for(int i=0; i<rmax; i++){
			// Despite its name, this list holds the allowed indices: every track index except the
			// one just used, so neighbouring pieces within a run never repeat. li is reset to -1
			// before each run.
			List<int> avoid = new List<int>();
			
			for(int j=0; j<trackSegments.Length; j++){
				if(j!=li){
					avoid.Add(j);
				}
			}
			ri = Random.Range(0, avoid.Count);
			segments.Add(trackSegments[avoid[ri]]);
			li = avoid[ri];
		}
		
		
		int lastobstacle=-1;
		ri=lastobstacle;ct=0;
		// lastobstacle is -1 here, so the first obstacle pick runs once. The second pick retries
		// up to 10 times to differ from the first.
		while(ri==lastobstacle && ct++<10){
			 ri = Random.Range(0, obstacleSegments.Length);
		}
		segments.Add(obstacleSegments[ri]);
		lastobstacle = ri;
		
		li=-1;
		rmax = 3;
		if(debugShortLevel) rmax = 1;
		for(int i=0; i<rmax; i++){
			List<int> avoid = new List<int>();
			
			for(int j=0; j<trackSegments.Length; j++){
				if(j!=li){
					avoid.Add(j);
				}
			}
			ri = Random.Range(0, avoid.Count);
			segments.Add(trackSegments[avoid[ri]]);
			li = avoid[ri];
		}
		
		ri=lastobstacle;ct=0;
		while(ri==lastobstacle && ct++<10){
			 ri = Random.Range(0, obstacleSegments.Length);
		}
		segments.Add(obstacleSegments[ri]);
		lastobstacle = ri;
		
		
		li=-1;
		rmax = 4;
		if(debugShortLevel) rmax = 1;
		for(int i=0; i<rmax; i++){
			List<int> avoid = new List<int>();
			
			for(int j=0; j<trackSegments.Length; j++){
				if(j!=li){
					avoid.Add(j);
				}
			}
			ri = Random.Range(0, avoid.Count);
			segments.Add(trackSegments[avoid[ri]]);
			li = avoid[ri];
		}
		
		
		int mass=0;
		float totspawnpos = 0;
		
		Vector3 v3zero = Vector3.zero;
		masterSpline.ClearSpline();
		
		float spawnposimprovekist = 0;
		// A segment with local extent xmin..xmax is placed at the sum of the earlier xmax values.
		// Example: a first segment with xmin 0 and xmax 1000 sits at 0; a next one with xmin 50
		// and xmax 800 sits at 1000 and covers 1050..1800.
		for(; mass<segments.Count; mass++){
			spawnposimprovekist += segments[mass].xmin;
			float cmax = spawnposimprovekist + (segments[mass].xmax - segments[mass].xmin);
			Vector3 newpos = segments[mass].transform.position;
			newpos.x = spawnposimprovekist - segments[mass].xmin;
			segments[mass].transform.position = newpos;
			segments[mass].gameObject.SetActive(true);
			 
			// Points are read after the move, so the spline receives world positions in segment
			// order.
			SplinePoint[] sps = segments[mass].drivePointHolder.GetComponentsInChildren<SplinePoint>();
			
			foreach(SplinePoint s in sps){
				Vector3 v3= s.transform.position;
				masterSpline.AddPointToList(v3, s.transform.rotation, s.stritt);
			}
			
			spawnposimprovekist = cmax;
		}
		curSegmentid=0;		
		
		// The spline is refreshed one frame later, and Update stays idle until that refresh sets
		// generated.
		StartCoroutine(DelayedRefreshSpline());
		
		// Twenty slots alternate the first two MG segments, so those two instances leapfrog each
		// other.
		for(int i=0; i<10; i++){
			mgsegments.Add(MGSegments[0]);
			mgsegments.Add(MGSegments[1]);
		}
		
	}
	IEnumerator DelayedRefreshSpline(){
		yield return null;
		masterSpline.RefreshSpline();
		generated = true;
	}
	
	void Update () {
		if(TrainManager.instance==null){ return;}
		if(segments.Count==0) return;
		if(!generated) return;	
		
		float spawnposimprovekist = 0;
		int mass=0;
		float totspawnpos = 0;
		float incrementor = 0;
		for(; mass<segments.Count; mass++){
			
			spawnposimprovekist += segments[mass].xmin;
			float cmax = spawnposimprovekist + (segments[mass].xmax - segments[mass].xmin);
			
			Vector3 locopos = TrainManager.instance.loco.transform.position;
			// Only x is used, and it comes from the camera, not the locomotive.
			locopos.x = Camera.main.transform.position.x;
			// The bounds are strict: a look-ahead point in a gap before a segment's xmin, or
			// exactly on an edge, moves nothing this frame.
			if(locopos.x+800 > spawnposimprovekist && locopos.x+800 < cmax){
				Vector3 newpos = segments[mass].transform.position;
				newpos.x = spawnposimprovekist - segments[mass].xmin;
				// A jump of more than 100 units means the instance is being reused in a new slot,
				// so it is Reset before it is shown there.
				if((segments[mass].transform.position-newpos).magnitude>100){
					segments[mass].Reset();
				}
				segments[mass].transform.position = newpos;
				segments[mass].gameObject.SetActive(true);
			
				curSegmentid=mass;
				break;
			}
			
			spawnposimprovekist = cmax;
		}
		
		
		
		spawnposimprovekist = 0;
		mass=0;
		totspawnpos = 0;
		incrementor = 0;
		for(; mass<mgsegments.Count; mass++){
			spawnposimprovekist += mgsegments[mass].xmin;
			float cmax = spawnposimprovekist + (mgsegments[mass].xmax - mgsegments[mass].xmin);
			
			Vector3 locopos = TrainManager.instance.loco.transform.position;
			locopos.x = Camera.main.transform.position.x;
			if(locopos.x+800 > spawnposimprovekist && locopos.x+800 < cmax){
				Vector3 newpos = mgsegments[mass].transform.position;
				newpos.x = spawnposimprovekist - mgsegments[mass].xmin;
				mgsegments[mass].transform.position = newpos;
				mgsegments[mass].gameObject.SetActive(true);
				break;
			}
			
			spawnposimprovekist = cmax;
		}
	}
	
	/// <summary>
	/// True only when there are at least two segments and the look-ahead point last matched the
	/// final one.
	/// </summary>
	public bool IsOnLastSegment(){
		bool onlast = segments.Count>1 && curSegmentid == segments.Count-1;
		if(onlast)
			Debug.Log("Were done");
		
		return segments.Count>1 && curSegmentid == segments.Count-1;
		
	}
	
}
