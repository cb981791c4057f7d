/*
 * Spins two wheel sprites in step with how far this object and its parent moved since the last
 * frame. Update takes the local and parent position changes and signs each by its x direction. It
 * turns their sum into degrees using a circumference taken from the front wheel's sprite width.
 * The same angle change goes to both wheels.
 */
using UnityEngine;

public class TrackDriver : MonoBehaviour {
	
	public FlashSprite wheelFront;
	public FlashSprite wheelBack;
	protected FlashMovieClip fmc;
	public FlashMovieClip hilite;
	private float wheelCircumf;
	
	private float curWheelAngF = 0;
	private float curWheelAngR = 0;
	private Vector3 lastLclPos = Vector3.zero;
	private Vector3 lastParPos = Vector3.zero;
	
	// Use this for initialization
	protected virtual void Start () 
	{
	}

	void Awake()
	{
		// Each wheel starts at a random angle between 0 and 360 degrees, and Update only adds to
		// these.
		curWheelAngF = Random.Range(0f,360f);
		curWheelAngR = Random.Range(0f,360f);	
	}

	public void Reset()
	{
		
		 
	}

	// Update is called once per frame
	protected virtual void Update () 
	{
		// never take the parents scaling into account for wheelspin
		
		/* It seems it's impossible to calculate the wheel circumf for a single isolated mc only - and I can't use the parents, because the parent( and thus wheel ) scaling only changes in euler space, not in localscale. Scaling just the wheels results in the same problem - the moment you have to calculate the circumference of the wheel, it is influenced by the character scale, because the wheel itself is a child of the character's legs.
		 */
		
		Vector3 diffPar = transform.parent.localPosition - lastParPos;
		// Every frame reads transform.parent, so the object needs a parent.
		Vector3 diffLcl = transform.localPosition - lastLclPos;
		
		// The sign comes only from x. A move of (-3, 4) has magnitude 5 and counts as -5, while a
		// purely vertical move counts as positive because x is 0.
		float distanceTravelled = diffLcl.magnitude*(((diffLcl.x>0)?1:-1));
		float distTrvlByParent = diffPar.magnitude*(((diffPar.x>0)?1:-1));
		
		// In the editor this is recomputed every frame; in play mode only until it is positive. A
		// sprite 357 wide gives radius 178.5 and a circumference of about 1121.5.
		if(!Application.isPlaying || wheelCircumf<=0)
		{
			TPSpriteManager.TPSpriteInfo spInfo = wheelFront.mother.getSpriteInfo(wheelFront.spriteInfoName);
			float radius = spInfo.size.x/2; // 357 => radius: 178.5
			wheelCircumf = radius*Mathf.PI*2;
		}
		
		// add up the own and the parents movement - subtracting it would be nice... but totally wrong
		distanceTravelled += distTrvlByParent;

		// With lossyScale.x 0.5, one full turn takes about 560.8 units of measured travel.
		float distFactor = wheelCircumf*transform.lossyScale.x;

		lastLclPos = transform.localPosition;
		lastParPos = transform.parent.localPosition;
		
		curWheelAngF -= (distanceTravelled/distFactor)*360;
		curWheelAngR -= (distanceTravelled/distFactor)*360;

		wheelFront.transform.localRotation = Quaternion.Euler(0,0,curWheelAngF);
		wheelBack.transform.localRotation = Quaternion.Euler(0,0,curWheelAngR);
	}
}
