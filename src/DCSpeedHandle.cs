/*
 * Speed lever: dragging moves a value between two anchor transforms, and that value is cut into
 * notches 0 to 10; a change of notch raises OnSpeedHandleChange. Update only computes the value,
 * while the HandleAnimation coroutine moves the lever itself one notch at a time, updating the
 * number display and playing a click for each notch.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GartaTec;

public class DCSpeedHandle : Touchable {
	
	public Transform transformMin;
	public Transform transformMax;
	/// <summary>
	/// Drag fraction, from 0 at transformMin to 1 at transformMax.
	/// </summary>
	public float curValue;
	public FlashSoundEventHandler soundEventHandler;
	public FlashMovieClip numbersIndicator;
	/// <summary>
	/// Notch index: curValue times 10, truncated, so 1.0 maps to 10 and 0.65 maps to 6.
	/// </summary>
	private int curvInt;
	
	private TouchData curtouch;
	private Vector3 downpos;
	
    public delegate void DlgHandleValueChange(int v);
    public event DlgHandleValueChange OnSpeedHandleChange;

	protected override void Start () {
		base.Start();
		StartCoroutine(HandleAnimation());
		transform.position = transformMin.position;
		transform.rotation = transformMin.rotation;
	}
	
	void Update () {
		if(curtouch==null)
			return;
		
		Ray ray = cameraSpace.ScreenPointToRay((Vector3)curtouch.GetPoint());
		float fxp=0;
		curtouch.touchPlane.Raycast(ray, out fxp);
		Vector3 curPlanePos = ray.origin + ray.direction*fxp;
		
		Vector3 deltaPos = curPlanePos - curtouch.downPlanePos;
		// Only horizontal drag counts; vertical finger motion is dropped.
		deltaPos.y = 0;
		
		Vector3 newPos = downpos + deltaPos;
		newPos.x = Mathf.Clamp(newPos.x, transformMin.position.x, transformMax.position.x);
		// Example: with min x 0, max x 200 and clamped x 130, the value is 0.65 and the notch is
		// 6.
		float vv = (newPos.x - transformMin.position.x)/ (transformMax.position.x - transformMin.position.x);
		curValue = vv;
		int oldInt = curvInt;
		curvInt = (int)(curValue*10);
		if(oldInt != curvInt && OnSpeedHandleChange!=null){
			OnSpeedHandleChange(curvInt);
		}
		
	}
	
	IEnumerator HandleAnimation(){
		// The coroutine's own notch counter, which trails curvInt one step at a time.
		int curpos =0;
		while(true){
			
			if(curpos<curvInt){
				curpos++;
			}else if(curpos>curvInt){
				curpos--;
			}else{
				yield return null;
				continue;
			}
			
			// Larger gaps give shorter steps: a gap of 5 gives 0.0125 s and a gap of 0 gives 0.025
			// s. Both are below 1/30, so the lever is snapped into place.
			float duration = (1-Mathf.Abs(curpos-curvInt)/10f)*0.05f*0.5f;
			float stepValue = curpos/10f;

			Vector3 newpos = Vector3.Lerp(transformMin.position, transformMax.position, stepValue);
			// Lifts the lever along an arc that peaks 10 units up at mid travel.
			newpos.y += Mathf.Sin(stepValue*Mathf.PI)*10;
			Quaternion newrot = Quaternion.Lerp(transformMin.rotation, transformMax.rotation, stepValue);
			
			numbersIndicator.gotoAndStop(curpos);
			if(duration < 1/30f){
				transform.rotation = newrot;
				transform.position = newpos;
			}else{
				iTween.MoveTo(gameObject, iTween.Hash("position", newpos, "time", duration, "easetype", iTween.EaseType.easeInOutCubic));
				iTween.RotateTo(gameObject, iTween.Hash("rotation",newrot.eulerAngles, "time", duration, "easetype", iTween.EaseType.easeInOutCubic));
			}
			
			soundEventHandler.SoundEventReceived("speedclick",GetComponent<FlashMovieClip>());
			
			yield return new WaitForSeconds(duration);
		}
	}
	
	/// <summary>
	/// Snaps the lever directly and always raises the event, even when the notch has not changed.
	/// HandleAnimation still steps its own counter toward the new notch.
	/// </summary>
	public void SetSpeed(float speedVal){
		curtouch = null;
		curValue = speedVal;
		curvInt = (int)(curValue*10);
		transform.position = Vector3.Lerp(transformMin.position, transformMax.position, curValue);
		transform.rotation = Quaternion.Lerp(transformMin.rotation, transformMax.rotation, curValue);
		if(OnSpeedHandleChange!=null){
			OnSpeedHandleChange(curvInt);
		}
	}
	
	public override void TouchDown(TouchData wt){
		if(wt==null)return;
		curtouch = wt;
		downpos = transform.position;
	}
	
	public override void TouchUp(TouchData wt){
		// Only the touch that grabbed the lever can release it.
		if(curtouch==wt)
			curtouch = null;
	}
	
	public override void TouchMove(TouchData wt){
	}
	
	public void ReleaseTouch(){
		curtouch = null;
	}
}
