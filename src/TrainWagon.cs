/*
 * Drives one train wagon or locomotive. Its type picks the frame of its own clip, which passengers
 * or cargo are shown and the driver animation. RefreshWagon rebuilds that state when the type or
 * seats change, and every frame in the editor. Start wires the touch handlers: a locomotive only
 * gets its own, while other wagons also get their two passenger boxes and each passenger clip. A
 * touch either drags the whole train along x once it moves past 5 pixels, cycles configuration on
 * release, or plays a sound or wave; Update also spins the wheels.
 */
using UnityEngine;
using GartaTec;

[ExecuteInEditMode]
public class TrainWagon : Touchable
{
	/// <summary>
	/// RefreshWagon maps these to wagon clip frames: passengers 0, crates 1, simple 2, tipper 3,
	/// and undefined and hidden 4. A locomotive uses locomotiveType as its frame.
	/// </summary>
	public enum EWagonType
	{
		hidden = 0,
		undefined = 1,
		tipper = 2,
		passengers = 3,
		crates = 4,
		simple = 5,
		locomotive = 6,
	}
	
	/// <summary>
	/// Setting this field directly skips RefreshWagon; the wagonType property calls it.
	/// </summary>
	public EWagonType _wagonType = EWagonType.undefined;
	public EWagonType wagonType
	{
		get { return _wagonType;}
		set {_wagonType = value; RefreshWagon(); }
	}
	
	/// <summary>
	/// RefreshWagon wraps this to the clip's frame count, so going past the last frame returns to
	/// 0. The value 3 selects the driver's withlegs animations.
	/// </summary>
	public int locomotiveType;
	public float distanceToCarBehind;
	public bool configure = false;
	/// <summary>
	/// This is not saved with the scene, so train dragging stays off after a load until code sets
	/// it.
	/// </summary>
	[System.NonSerialized]
	public bool dragtrain = false;

	public FlashMovieClip[] passengerClips;
	public FlashMovieClip[] windowHiliteClips;
	public FlashMovieClip driverGuy;
	private bool driverGuyVisible = false;

	public FlashMovieClip[] passengerBoxes;
	/// <summary>
	/// Holds one entry per seat: -1 means empty, and any other value is a frame of the matching
	/// passengerClips entry. Start makes four seats of -1 for every type except the locomotive.
	/// </summary>
	public int[] passengers;
	
	public FlashSprite wheelFront;
	public FlashSprite wheelBack;
	protected FlashMovieClip fmc;
	public FlashMovieClip hiliteBig;
	public FlashMovieClip hiliteCrate1;
	public FlashMovieClip hiliteCrate2;
	private float wheelCircumf;
	public bool isDragable;
	
	public FlashMovieClip cargoFront;
	public FlashMovieClip cargoBack;
	
	public FlashMovieClip cargoFrontContents;
	public FlashMovieClip cargoBackContents;
	/// <summary>
	/// -1 hides that cargo's contents; any other value is a frame of its contents clip.
	/// </summary>
	public int cargoFrontId = -1;
	public int cargoBackId = -1;

	public FlashMovieClip cargoTipper;
	
	public FlashMovieClip bigCargo;

	private float curWheelAngF = 0;
	private float curWheelAngR = 0;
	private bool isDragging;
	private TouchData myTouch;
	private Vector3 downTrainParentPos;
	private bool hasDragged;
	private Vector3 lastLclPos = Vector3.zero;
	private Vector3 lastParPos = Vector3.zero;
	
	public event TouchableEventHandler OnPassengerTouchDown;
	public event TouchableEventHandler OnLocomotiveConfigureTouch;
	/// <summary>
	/// Raised on every frame in which a drag moves the train, after the parent has been
	/// repositioned.
	/// </summary>
	public event TouchableEventHandler OnWagonDragged;

	
	// Use this for initialization
	protected override void Start() {
		base.Start();
		// A locomotive gets no seat array or passenger handlers, and its wheel angles keep their
		// start value of 0.
		if(wagonType == EWagonType.locomotive)
		{
			OnTouchDown += HandleOnTouchDown;
			OnTouchUp += HandleOnTouchUp;
		}
		else
		{
			passengers = new int[4];
			for(int idx = 0; idx<passengers.Length;idx++)
			{
				passengers[idx] = -1;
			}
	
			curWheelAngF = Random.Range(0f,360f);
			curWheelAngR = Random.Range(0f,360f);

			// Individual handling for the trucks
			Touchable tAmbCrate = passengerBoxes[0].GetComponent<Touchable>();
			tAmbCrate.OnTouchUp += HandleOnTouchUpSubBox;
			tAmbCrate.OnTouchDown += HandleOnTouchDownSubBox;

			tAmbCrate = passengerBoxes[1].GetComponent<Touchable>();
			tAmbCrate.OnTouchUp += HandleOnTouchUpSubBox;
			tAmbCrate.OnTouchDown += HandleOnTouchDownSubBox;

			// individual handling for each person
			OnTouchDown += HandleOnTouchDown;
			OnTouchUp += HandleOnTouchUp;
			
			foreach(FlashMovieClip fmc in passengerClips)
			{
				Touchable t = fmc.GetComponent<Touchable>();
				t.OnTouchDown += HandleOnTouchDownPassenger;
			}
		}
	}

	void HandleOnTouchDownPassenger (Touchable t)
	{
		if(OnPassengerTouchDown != null)
		{	
			OnPassengerTouchDown(t);
		}
	}

	void HandleOnTouchDown (Touchable t)
	{
		hasDragged = false;
		myTouch = t.curTouch;
		// Update measures drag offsets from this touch and this saved world position of the
		// train's parent.
		downTrainParentPos = transform.parent.position;
		
		if(isDragable)
		{
			// The touched Touchable enters its own dragging state only when isDragable is set.
			t.GetComponent<Touchable>().StartDragging();
		}
	}

	void HandleOnTouchUpSubBox (Touchable t,bool hasBeenDragging)
	{
		HandleOnTouchUp(t,hasBeenDragging);
		if(!configure)
		{
		}
	}
	
	void HandleOnTouchDownSubBox (Touchable t)
	{
		HandleOnTouchDown(t);
	}

	void HandleOnTouchUp (Touchable t, bool hasBeenDragging)
	{
		// Clearing myTouch ends train dragging in Update. hasDragged then decides whether the
		// release counts as a tap.
		myTouch = null;
		if(!hasDragged && configure)
		{
			// only configure if the touch was not part of a drag-train event
			if(wagonType == EWagonType.locomotive)
			{
				// RefreshWagon wraps this value. With 4 frames, type 3 becomes 4 and then shows as
				// 0.
				locomotiveType++;
				RefreshWagon();
				if(OnLocomotiveConfigureTouch != null)
				{	
					OnLocomotiveConfigureTouch(this);
				}
			}
			else if(wagonType == EWagonType.passengers && t != this)
			{
				FlashMovieClip p = t.GetComponent<FlashMovieClip>();
				// Steps the touched clip one frame forward and wraps, so with 5 frames, frame 4
				// goes to 0.
				float nextId = (p.curFrame+1)%(p.numFrames);
				p.gotoAndStop((int)nextId);
			}
		}
		else if(!hasDragged && !configure)
		{
			// fmc is fetched again here before it is passed as the sound source.
			FlashSoundEventHandler fseh = TrainManager.instance.GetComponent<FlashSoundEventHandler>();
			fmc = GetComponent<FlashMovieClip>();
			if(wagonType == EWagonType.locomotive)
			{
				fseh.SoundEventReceived("loco",fmc);
				if(driverGuyVisible == true)
				{
					if(locomotiveType == 3){ // has to be refactored as soon as we change locomotive types to an array (no array yet as it has to be through-out refactored)
						driverGuy.play("withlegs_wave",false,false);
					}
					else{
						driverGuy.play("wave",false,false);
					}
				}
			}
			else if(wagonType == EWagonType.tipper)
			{
				fseh.SoundEventReceived("dumper",fmc);
			}
			else if(wagonType == EWagonType.passengers)
			{
				int passengerCount = 0;
				for(int i=0; i<passengers.Length; i++)
					if(passengers[i] != -1)
						passengerCount ++;
				// The passenger sound plays only if at least one seat is not -1.
				if(passengerCount >0)
					fseh.SoundEventReceived("passengers",fmc);
			}
		}
	}


	void Update()
	{
	  	// Dragging needs both a live touch from HandleOnTouchDown and dragtrain set from outside.
	  	if(myTouch!=null && dragtrain)
		{
			Vector2 dragDiff = myTouch.GetPoint()-myTouch.downPos;
			
			// isDragging is not set anywhere here, so every frame past the 5 pixel threshold
			// repositions the train.
			if(dragDiff.magnitude > 5 && !isDragging)
			{
				// calculate the new drag train position
				
				Plane pln = new Plane(new Vector3(0,0,-1),myTouch.downPos);
				Vector3 downPos;
				Vector3 currPos;
				
				Ray ray = cameraSpace.ScreenPointToRay(myTouch.downPos);
				Ray ray2 = cameraSpace.ScreenPointToRay(myTouch.GetPoint());
				
				float distance;
				float dist2;
				
				pln.Raycast(ray, out distance);
				pln.Raycast(ray2, out dist2);
				
				downPos = ray.origin + ray.direction * distance;
				currPos = ray2.origin + ray2.direction * dist2;
				
				Vector3 diff = currPos-downPos ;
				// Both hits lie at z 0 and y is cleared, so only the x offset moves the train.
				diff.y =0;
				
				// The offset applies to the position saved at touch-down rather than adding up, so
				// repeated frames don't drift.
				transform.parent.position = downTrainParentPos+diff;
				if(OnWagonDragged != null)
				{
					OnWagonDragged(this);
				}
				// Marks this touch as a drag, so its release neither configures nor plays sounds.
				hasDragged = true;
			}
  		}
		
		if(Application.isPlaying == false)
		{
			// The class runs in edit mode, so inspector changes show at once.
			RefreshWagon();
		}
		
		UpdateWheels();
	}

	/// <summary>
	/// Plays animations and stores visibility. RefreshWagon later uses driverGuyVisible to activate
	/// the driver and choose its still frame.
	/// </summary>
	public void SetDriverGuyAppear(bool appeared = true)
	{
		driverGuyVisible = appeared;
		// Type 3 uses the withlegs set, which switches straight between idle and notthere.
		if(locomotiveType != 3) // special case to handle pilot uniform & legs compatibility (which is special for being the only wagon with no passenger img)
		{
			if(appeared)
			{
				driverGuy.play("appear",false,false);
				driverGuy.playQueued("idle",false,false);
			}
			else
			{
				// Type 0 plays disappear; every other type except 3 plays disappear_nocover.
				if(locomotiveType == 0) // there are now two different disappear animations and we need to handle two different ones accordingly
					driverGuy.play("disappear",false,false);
				else
					driverGuy.play("disappear_nocover",false,false);
			}
		}
		else
		{
			if(appeared)
			{
				driverGuy.play("withlegs_idle",false,false);
			}
			else
			{
				driverGuy.play("notthere",false,false);
			}

		}
	}
	
	public void ResetToEmptyCarriage()
	{
		// fmc must already be set by RefreshWagon or a tap. Frame 4 is also the frame shown for
		// the undefined and hidden types.
		fmc.gotoAndStop(4);
	}
	
	public void SetPassengerVisible(int seatidx, int passengerid, bool vis)
	{
		
		if(vis)
		{
			// seatidx must be 0 to 3 for the four seats Start creates.
			passengers[seatidx] = passengerid;
		}
		else
		{
			passengers[seatidx] = -1;
		}
		
		RefreshWagon();
	}
	
	public void RefreshWagon()
	{
	
		fmc = this.GetComponent<FlashMovieClip>();
		
		if(wagonType == EWagonType.crates)
		{	
			
			fmc.gotoAndStop(1);
			
			cargoBackContents.gotoAndStop(cargoBackId);
			if(cargoFrontId != -1)
			{
				cargoFrontContents.gotoAndStop(cargoFrontId);
				cargoFrontContents.visible = true;
			}
			else {
				cargoFrontContents.visible = false;
			}
			
			if(cargoBackId != -1)
			{
				cargoBackContents.gotoAndStop(cargoBackId);
				cargoBackContents.visible = true;
			}
			else
			{
				cargoBackContents.visible = false;
			}
		}
		else if(wagonType == EWagonType.passengers)
		{
			fmc.gotoAndStop(0);
				
			// Indexes passengers with each clip's index, so passengerClips may not be longer than
			// passengers. An empty seat deactivates its clip.
			for(int pIdx = 0;pIdx<passengerClips.Length;pIdx++)
			{
				FlashMovieClip passengerClip = passengerClips[pIdx];
				
				int id = passengers[pIdx];
				passengerClip.gameObject.SetActive(id != -1);
				if(id >= 0)
				{
					passengerClip.gotoAndStop(id);
				}
			}
			
			foreach(FlashMovieClip windowHiliteClip in windowHiliteClips)
				windowHiliteClip.visible = false;
				
		}
		else if(wagonType == EWagonType.tipper)
		{
			fmc.gotoAndStop(3);
		}
		else if(wagonType == EWagonType.simple)
		{
			fmc.gotoAndStop(2);
		}
		else if(wagonType == EWagonType.locomotive)
		{
			// With 4 frames, a locomotiveType of 5 becomes 1 and is stored that way.
			locomotiveType = locomotiveType%(fmc.numFrames);
			driverGuy.gameObject.SetActive(driverGuyVisible);
			fmc.gotoAndStop(locomotiveType);

			if(driverGuyVisible)
			{
				if(locomotiveType == 3){
					driverGuy.gotoAndStop("withlegs_idle");
				} else{
					driverGuy.gotoAndStop("idle");
				}
			}
			else
			{
				driverGuy.gotoAndStop("notthere");
			}
		}
		else if(wagonType == EWagonType.undefined)
		{
			fmc.gotoAndStop(4); // empty/undefined state
		}
		else if(wagonType == EWagonType.hidden) // just a switch in case the game ends and we need no more tiles (train is full and cruising)
		{
			fmc.gotoAndStop(4);
		}
	}
	
	void Awake()
	{
	}
	
	public void Reset()
	{
		
	}
	
	/// <summary>
	/// Differs from TrackDriver: the circumference includes lossyScale.x and is halved, and the
	/// travel is also multiplied by lossyScale.x.
	/// </summary>
	void UpdateWheels ()
	{
		// never take the parents scaling into account for wheelspin
		
		/* It seems it's impossible to calculate the wheel circumf for a single isolated mc only - and I can't use the parents, because the parent( and thus wheel ) scaling only changes in euler space, not in localscale. Scaling just the wheels results in the same problem - the moment you have to calculate the circumference of the wheel, it is influenced by the character scale, because the wheel itself is a child of the character's legs.
		 */
		
		Vector3 diffPar = transform.parent.localPosition - lastParPos;
		Vector3 diffLcl = transform.localPosition - lastLclPos;
		
		float distanceTravelled = diffLcl.magnitude*(((diffLcl.x>0)?1:-1));
		float distTrvlByParent = diffPar.magnitude*(((diffPar.x>0)?1:-1));
		
		if(!Application.isPlaying || wheelCircumf<=0)
		{
			TPSpriteManager.TPSpriteInfo spInfo = wheelFront.mother.getSpriteInfo(wheelFront.spriteInfoName);
			float radius = spInfo.size.x/2; // 357 => radius: 178.5
			// A width of 357 at lossyScale.x 1 gives about 1121.5, which is halved to about 560.8.
			wheelCircumf = radius*transform.lossyScale.x*Mathf.PI*2;
			wheelCircumf *= 0.5f; // wagons only have 2 steering wheels
		}
		
		// add up the own and the parents movement - subtracting it would be nice... but totally wrong
		distanceTravelled += distTrvlByParent;

		float distFactor = wheelCircumf*transform.lossyScale.x;

		lastLclPos = transform.localPosition;
		lastParPos = transform.parent.localPosition;
		
		// apply the composition of all scaling
		distanceTravelled *= transform.lossyScale.x;
		
		// Net angle change is travel * 360 / (radius * π * lossyScale.x). At radius 178.5 and
		// scale 1, 56 units of travel turn the wheels about 36 degrees.
		curWheelAngF -= (distanceTravelled/distFactor)*360;
		curWheelAngR -= (distanceTravelled/distFactor)*360;

		wheelFront.transform.localRotation = Quaternion.Euler(0,0,curWheelAngF);
		wheelBack.transform.localRotation = Quaternion.Euler(0,0,curWheelAngR);
	}
}
