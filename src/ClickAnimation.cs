/*
 * Plays an animation on its own clip when touched. On release it plays a random named animation,
 * or restarts the default one from frame 0 if none are listed, and it ignores touches while the
 * clip is still playing.
 */
using UnityEngine;
using GartaTec;


public class ClickAnimation : Touchable {

	private FlashMovieClip fmc;
	public string[] touchanimnames;
	protected override void Start () {
		base.Start();		
		fmc = GetComponent<FlashMovieClip>();
		if(GetComponent<BoxCollider>()==null)
			fmc.createBoxCollider();
		OnTouchDown+=HandleOnTouchDown;
		OnTouchUp += HandleOnTouchUp;
	}
	
	protected override void OnDestroy(){
		base.OnDestroy();
		OnTouchDown-=HandleOnTouchDown;
		OnTouchUp-=HandleOnTouchUp;
	}
	
	void HandleOnTouchUp (Touchable t, bool hasbeendragging)
	{
		if(fmc.isPlaying){
			return;
		}
		
		if(touchanimnames==null || touchanimnames.Length==0){
			fmc.gotoAndStop(0);
			fmc.play("", false, false);
		}else{
			int idx = UnityEngine.Random.Range(0, touchanimnames.Length);
			fmc.play(touchanimnames[idx], false, false);
		}
		
	}
	
	void HandleOnTouchDown (Touchable t)
	{
	}
	
	void Update () {
		
	}
}
