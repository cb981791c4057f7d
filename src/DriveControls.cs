/*
 * Cab control panel, kept across scene loads as a static instance. Show and Hide switch touch on
 * or off for both handles and slide the panel and the whistle handle in or out over about one
 * second with a cosine ease.
 */
using UnityEngine;
using System.Collections;
using GartaTec;

public class DriveControls : MonoBehaviour {
	public DCSpeedHandle speedHandle;
	public DCTootHandle tootHandle;
	public TouchableSimpleButton whistle;
	public AudioClip tootShort;
	public AudioClip tootLong;
	public AudioClip tootLoop;
	public AudioSource[] tootSources;
	public CameraViewAligner cvaPanel;
	public CameraViewAligner cvaToot;
	private bool isVisible;
	
	public static DriveControls instance = null;
	void Start () {
		instance  = this;
		cvaPanel.offsety = -150;
		cvaPanel.Reposition();
		cvaToot.offsety = 300;
		cvaToot.Reposition();
		DontDestroyOnLoad(this);
	}
	
	public bool IsVisible{
		get{
			return isVisible;
		}
	}
	
	void Update () {
	}
	
	public void Show(){
		if(isVisible)
			return;
		tootHandle.isTouchable = true;
		speedHandle.isTouchable = true;
		StartCoroutine("ShowPanel");
	}
	
	public void Hide(){
		if(!isVisible)
			return;
		tootHandle.ReleaseTouch();
		tootHandle.isTouchable = false;
		speedHandle.ReleaseTouch();
		speedHandle.isTouchable = false;
		StartCoroutine("HidePanel");
	}
	
	/// <summary>
	/// Maps notches 0 to 10 onto the lever's 0 to 1 range.
	/// </summary>
	public void SetSpeed(int speedSet){
		speedHandle.SetSpeed(speedSet/10f);
	}
	
	
	IEnumerator ShowPanel(){
		isVisible = true;
		yield return null;
		
		float fac = 0;
		while(fac<1){
			fac += Time.deltaTime;
			// Eases from 0 to 1: the panel offset moves from -150 to 100 while the whistle offset
			// moves from 400 to 0.
			float cfac = 1-(Mathf.Cos(fac*Mathf.PI)+1)/2f;
				
			cvaPanel.offsety = cfac*250-150;
			cvaPanel.Reposition();
			
			cvaToot.offsety = (1-cfac)*400;
			cvaToot.Reposition();
			yield return null;
		}
	}
	IEnumerator HidePanel(){
		speedHandle.ReleaseTouch();
		tootHandle.ReleaseTouch();
		
		isVisible = false;
		
		float fac = 1;
		
		// Sets only the field; the notch and the change event are left as they were.
		speedHandle.curValue = 0;
		while(fac>0){
			fac -= Time.deltaTime;
			float cfac = 1-(Mathf.Cos(fac*Mathf.PI)+1)/2f;
				
			cvaPanel.offsety = cfac*250-150;
			cvaPanel.Reposition();
			
			cvaToot.offsety = (1-cfac)*400;
			cvaToot.Reposition();
			yield return null;
		}
	}	
}
