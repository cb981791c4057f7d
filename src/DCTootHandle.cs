/*
 * Whistle pull handle: it can be dragged down as far as 450 units. Past 50 units all whistle clips
 * start together and are crossfaded by pull depth. On release the handle springs back and the
 * volume fades out before the clips stop.
 */
using System.Collections.Generic;
using UnityEngine;
using GartaTec;

public class DCTootHandle : Touchable {
	public AudioClip[] tootSounds;
	
	private List<AudioSource> src;
	private bool tooting;
	private float mastervol;
	private float cachedDeltay;
	
	private TouchData curtouch;
	private Vector3 downpos;
	
	protected override void Start () {
		base.Start();
		src = new List<AudioSource>();
		for(int i=0; i<tootSounds.Length; i++){
			AudioSource asc = gameObject.AddComponent<AudioSource>();
			asc.clip = tootSounds[i];
			src.Add(asc);
		}
	}
	
	void Update () {
		if(curtouch == null){
			Vector3 vv = transform.localPosition;
			// Shrinks the local offset by about 17% per frame at 60 fps, easing the handle back
			// toward its rest position.
			vv *= (1-Time.deltaTime*10);
			transform.localPosition = vv;
		}else{
			Ray ray = cameraSpace.ScreenPointToRay((Vector3)curtouch.GetPoint());
			float fxp=0;
			curtouch.touchPlane.Raycast(ray, out fxp);
			Vector3 curPlanePos = ray.origin + ray.direction*fxp;
			
			Vector3 deltaPos = curPlanePos - curtouch.downPlanePos;
			deltaPos.x = 0;
			cachedDeltay = deltaPos.y = Mathf.Clamp(deltaPos.y, -450,0);
			
				
			transform.position = downpos + deltaPos;
			
			if(deltaPos.y<-50 && !tooting){
				tooting = true;
				foreach(AudioSource source in src){
					source.Play();
				}
			}
			if(tooting){
				mastervol = 1;
			}
		}
			
		if(tooting){
			if(curtouch==null){
				// Fades at 10 per second, so the sound stops about 0.1 s after release;
				// cachedDeltay keeps the last pull depth for the mix.
				mastervol = Mathf.Max(0, mastervol - Time.deltaTime*10);
				if(mastervol<=0.01){
					tooting = false;
					
					foreach(AudioSource source in src){
						source.Stop();
					}
				}
			}
			// Crossfade example: with three clips and a pull of 225, pos is 0.5, pos*mm is 1, and
			// the volumes are 0, 1, 0. A pull of 337.5 gives 0, 0.5, 0.5.
			float pos = -cachedDeltay/450 ;
			float mm = tootSounds.Length-1;
			
			string dbg = "";
			for(int i=0; i<tootSounds.Length; i++){
				float cvol = Mathf.Clamp01(1- Mathf.Abs(i-pos*mm ));
				
				
				dbg +=" i:"+i+ " "+cvol ;
				
				src[i].volume = cvol* mastervol;
			}
		}
	}
	
	public void ReleaseTouch(){
		curtouch = null;
	}
	
	public override void TouchDown(TouchData wt){
		if(wt==null)return;
		curtouch = wt;
		downpos = transform.position;
	}
	
	public override void TouchUp(TouchData wt){
		if(curtouch==wt)
			curtouch = null;
	}
	
	public override void TouchMove(TouchData wt){
	}
}
