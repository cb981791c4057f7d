/*
 * Drives the train. Update moves the locomotive along driveSpline and places each wagon behind it
 * at spacings measured in Start; without a spline, it slides this object along x instead. The
 * moving speed curSpeed eases toward the target curTrainSpeed at a rate set by brakeForce. That
 * target comes from the drive panel's speed handle, from StopTrain, or from the DriveController
 * coroutine, which overwrites both speeds every frame with cosine ramps. Two AudioUpdate
 * coroutines crossfade looping clips picked from curSpeed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TrainManager : MonoBehaviour
{
	public static TrainManager instance = null;
	public TrainWagon loco;
	public List<TrainWagon> wagons;
	public float curTrainSpeed = 0;
	public BezierSpline driveSpline;

	void Start ()
	{
		instance = this;
		DontDestroyOnLoad(gameObject);
		// Spacing is taken from scene positions: the loco stores its distance to wagons[0] and
		// each wagon its distance to the next one. The last wagon keeps its serialized value, and
		// at least one wagon is required.
		loco.distanceToCarBehind = (loco.transform.position - wagons[0].transform.position).magnitude;
		for (int i = 0; i < wagons.Count - 1; i++) {
			TrainWagon w1 = wagons [i];
			TrainWagon w2 = wagons [i + 1];
			w1.distanceToCarBehind = (w1.transform.position - w2.transform.position).magnitude;
		}

		extraSource = gameObject.AddComponent<AudioSource> ();
		StartCoroutine (AudioUpdate (enginesounds_steam));
		StartCoroutine (AudioUpdate (wheelsounds));
	}

	public AudioClip[] enginesounds_steam;
	public AudioClip[] wheelsounds;
	public AudioClip brakesound;
	public AudioClip startsound;
	float engineSoundfade = 0;

	AudioSource extraSource;

	enum AudioState
	{
		idle,
		driving,
		braking}

	;

	IEnumerator AudioUpdate (AudioClip[] soundList)
	{
		AudioState curState = AudioState.idle;
		int curenginespeed = -1;
		bool isfading = false;
		float maxvol = 0.2f;
		float fadetime = 0.5f;
		int cursourceid = 0;
		List<AudioSource> sources = new List<AudioSource> ();
		sources.Add (gameObject.AddComponent<AudioSource> ());
		sources.Add (gameObject.AddComponent<AudioSource> ());
		while (true) {
			if (curSpeed > 0.1f) {
				// Picks the speed band as floor(clamp(curSpeed/10, 0, 0.999) × clip count). With
				// three clips, curSpeed 4 gives 1.2, which is band 1; curSpeed 12 clamps to 2.997,
				// band 2, so the index never reaches Length.
				int wbspeedstate = Mathf.FloorToInt (Mathf.Clamp (curSpeed / 10.0f, 0.0f, 0.999f) * soundList.Length);
				if (wbspeedstate != curenginespeed) {
					curenginespeed = wbspeedstate;

					int oldsourceid = cursourceid;
					// The new clip starts silent on the other of the two sources and fades up to
					// 0.2 while the old one fades to 0 over about 0.5 seconds; speed is not
					// checked again until the fade ends.
					cursourceid = (cursourceid + 1) % sources.Count;
					sources [cursourceid].clip = soundList [wbspeedstate];
					sources [cursourceid].Play ();
					sources [cursourceid].loop = true;
					sources [cursourceid].volume = 0;

					float t = 0;
					while (t < 1.0f) {
						t += Time.deltaTime * (1.0f / fadetime);
						sources [cursourceid].volume = t * maxvol;
						sources [oldsourceid].volume = maxvol - t * maxvol;
						yield return null;
					}
					sources [oldsourceid].Stop ();
					yield return null;
				}
			} else if (sources [cursourceid].isPlaying) {
				// At speed 0.1 or below, the playing clip fades out over the same time, and the
				// band resets to -1 so the next start picks its clip again.
				float t = 0;
				while (t < 1.0f) {
					t += Time.deltaTime * (1.0f / fadetime);
					sources [cursourceid].volume = maxvol - t * maxvol;
					yield return null;
				}
				sources [cursourceid].Stop ();
				curenginespeed = -1;
			}
			yield return null;
		}
	}

	/// <summary>
	/// Brakesound and StartSound share extraSource, so either one cuts the other off.
	/// </summary>
	public void Brakesound ()
	{
		extraSource.clip = brakesound;
		extraSource.Play ();
		extraSource.loop = false;
		extraSource.volume = 0.3f;
	}

	public void StartSound ()
	{
		extraSource.clip = startsound;
		extraSource.Play ();
		extraSource.loop = false;
		extraSource.volume = 0.3f;
	}

	public bool HasWagonType (TrainWagon.EWagonType typ)
	{
		foreach (TrainWagon w in wagons) {
			if (w.wagonType == typ) {
				return true;
			}
		}
		return false;
	}

	void OnDestroy ()
	{
		if (instance == this) {
			print ("Destroying trainmanager!");
			instance = null;
		}
	}

	public float trainSpeed { 
		get { return curTrainSpeed; }
		set {
			curTrainSpeed = value;
		} 
	}

	/// <summary>
	/// Lines the cars up along local -x using the stored spacings: a loco spacing of 5 and a
	/// first-wagon spacing of 4 put wagon 0 at x -5 and wagon 1 at x -9.
	/// </summary>
	public void ResetPositions ()
	{
		loco.transform.localPosition = Vector3.zero;
		Vector3 curpos = Vector3.zero + loco.distanceToCarBehind * new Vector3 (-1, 0, 0);
		foreach (TrainWagon w in wagons) {
			w.transform.localPosition = curpos;
			w.transform.localScale = Vector3.one;
			curpos += w.distanceToCarBehind * new Vector3 (-1, 0, 0);
		}
	}

	public void ResetCarriages ()
	{
		int s = 0;
		foreach (TrainWagon w in wagons) {
			w.wagonType = TrainWagon.EWagonType.undefined;
			for (int i = 0; i < w.passengers.Length; i++) {
				w.passengers [i] = -1;
			}
			w.cargoBackId = -1;
			w.cargoFrontId = -1;
			w.bigCargo.gotoAndStop (0);
			w.cargoFrontContents.visible = false;
			w.cargoBackContents.visible = false;
			w.cargoTipper.gotoAndStop (0);
		}
		loco.locomotiveType = 0;
		loco.RefreshWagon ();
	}

	public Vector3 GetTrainCenterPos ()
	{
		// n starts at 1 to count the loco, so the result is the mean of the loco's and all wagons'
		// positions.
		int n = 1;
		Vector3 c = loco.transform.position;
		foreach (TrainWagon w in wagons) {
			c += w.transform.position;
			n++;
		}
		c *= 1.0f / n;
		return c;
	}

	//hooks up the drivecontrol panel with the speedhandle
	public void HookUpDrivePanel ()
	{
		DriveControls.instance.speedHandle.OnSpeedHandleChange += HandleOnSpeedHandleChange;
	}

	private void HandleOnSpeedHandleChange (int v)
	{
		// Scales the handle value by 0.6, so 5 gives a target of 3. brakeForce returns to 1 only
		// when no stop is running, so moving the handle does not weaken an active stop.
		curTrainSpeed = v * 0.6f;
		if (!isStoppingTrain) {
			brakeForce = 1.0f;
		}
	}

	public void SetWagonsConfigurable (bool conf)
	{
		foreach (TrainWagon w in wagons) {
			w.configure = conf;
		}
		loco.configure = conf;
	}

	public void SetDriveSpline (BezierSpline spline, float startpoint = 0)
	{
		curSplinePoint = startpoint;
		driveSpline = spline;
		loco.transform.position = spline.GetPoint (0);
	}

	public void SetTrainDragable (bool d)
	{
		foreach (TrainWagon w in instance.wagons) {
			w.dragtrain = d;
		}
		loco.dragtrain = d;
	}

	/// <summary>
	/// False when any wagon is undefined or a locomotive; an empty wagon list counts as configured.
	/// </summary>
	public bool isConfigured {
		get {
			foreach (TrainWagon w in wagons) {
				if (w.wagonType == TrainWagon.EWagonType.undefined || w.wagonType == TrainWagon.EWagonType.locomotive) {
					return false;
				}
			}
			return true;
		}
	}

	float wbSpeed = 0;
	float curSpeed = 0;

	float curSplinePoint = 0;

	void Update ()
	{
		if (driveSpline != null) {
			float dt = fixedFrameRate < 0 ? Time.deltaTime : 1.0f / fixedFrameRate;
			dt *= Time.timeScale; // So we can pause the train
			wbSpeed = curTrainSpeed;
			// Each frame, curSpeed closes clamp01(deltaTime × brakeForce) of the gap to its
			// target. At deltaTime 0.02 that is 2% with brakeForce 1, 6% while stopping (3) and
			// 20% after an arrival (10).
			curSpeed = curSpeed + (wbSpeed - curSpeed) * Mathf.Clamp01 (Time.deltaTime * brakeForce);
			if (curSpeed < 0.1f && wbSpeed == 0) {
				curSpeed = 0;
			}
			
			curSplinePoint = driveSpline.ProgressPointByUnits (curSpeed * dt * 150, curSplinePoint);
			Vector3 newPos = driveSpline.GetPoint (curSplinePoint);
			loco.transform.position = newPos;
			Vector3 rotate = driveSpline.GetDirection (curSplinePoint);
			// Forward stays +z and up is the travel direction turned within the XY plane, so
			// travel along +x gives up +y.
			Vector3 rotate2 = Vector3.Cross (new Vector3 (0, 0, 1), rotate);
			loco.transform.rotation = Quaternion.LookRotation (new Vector3 (0, 0, 1), rotate2);

			Debug.DrawRay (newPos, rotate);
			Debug.DrawRay (newPos, rotate2);

			// Each wagon steps back from the previous car's spline point by that car's
			// distanceToCarBehind, so the spacing follows the curve.
			float curWbLength = loco.distanceToCarBehind;
			float tempSplinePoint = curSplinePoint;
			foreach (TrainWagon c in wagons) {
				tempSplinePoint = driveSpline.ProgressPointByUnits (-curWbLength, tempSplinePoint);
				newPos = driveSpline.GetPoint (tempSplinePoint);
				c.transform.position = newPos;
				curWbLength = c.distanceToCarBehind;
				
				rotate = driveSpline.GetDirection (tempSplinePoint);
				rotate2 = Vector3.Cross (new Vector3 (0, 0, 1), rotate);
				
				c.transform.rotation = Quaternion.LookRotation (new Vector3 (0, 0, 1), rotate2);
			}
		} else {
			wbSpeed = curTrainSpeed;
			curSpeed = curSpeed + (wbSpeed - curSpeed) * Time.deltaTime * brakeForce;

			Vector3 newPos = transform.position;
			newPos.x += curSpeed * Time.deltaTime * 150;
			transform.position = newPos;
		}
	}

	public float fixedFrameRate = -1; // Fixed real framerate to render the train at, set this to emulate low framerates for debugging

	/// <summary>
	/// Zeros the target, starts braking and resets the panel's handle; instantaneous also zeros
	/// curSpeed, so the train halts in the same frame.
	/// </summary>
	public void StopTrain (bool instantaneous = false)
	{
		wbSpeed = 0;
		StartCoroutine (StopTheTrain ());
		curTrainSpeed = 0;
		DriveControls.instance.SetSpeed (0);
		if (instantaneous)
			curSpeed = 0;

	}

	public bool isStoppingTrain = false;

	/// <summary>
	/// Does nothing when a stop is already running. brakeForce stays at 3 after the stop until the
	/// speed handle next changes.
	/// </summary>
	IEnumerator StopTheTrain ()
	{
		if (isStoppingTrain) {
			yield break;
		}
		brakeForce = 3.0f;
		isStoppingTrain = true;
		
		while (curSpeed > 1.0f) {
			yield return null;
		}
		curSpeed = 0;
		isStoppingTrain = false;
		Debug.Log ("Now train has stopped");
	}

	float brakeForce = 1.0f;

	/// <summary>
	/// Assumes the target lies ahead in +x. Both speeds are written directly every frame, so the
	/// easing in Update has no gap to close.
	/// </summary>
	IEnumerator DriveController (float xpos, bool accellerate, float maxspeed = 3)
	{
		float stopDistance = 200;
		float startDistance = 60;
		float initialSpeed = maxspeed;
		autoDriveController = true;
		if (accellerate) {
			Vector3 mypos = loco.transform.position;
			float dx = xpos - mypos.x;
			// When the trip is shorter than the default 200 + 60, a quarter of it is used to speed
			// up and three quarters to slow down; dx 100 gives start 25 and stop 75.
			if (dx < (stopDistance + startDistance)) {
				stopDistance = dx / 4.0f * 3.0f;
				startDistance = dx / 4.0f;
			}
			
			
			float startPos = mypos.x;
			while (true) {
				mypos = loco.transform.position;
				dx = mypos.x - startPos;
				if ((dx < (startDistance))) {
					// Cosine ramp from 10% to 100% of the speed: at dx 0, cos(π) = -1 gives 0.1 ×
					// speed, and at dx = startDistance, cos(0) = 1 gives full speed; with maxspeed
					// 3 it runs from 0.3 to 3.
					curSpeed = curTrainSpeed = initialSpeed * 0.1f + (Mathf.Cos ((1.0f - dx / startDistance) * Mathf.PI) + 1) / 2.0f * (initialSpeed * 0.9f);
				} else {
					break;
				}
				if (Mathf.Abs (dx) > startDistance) {
					break;
				}
				yield return null;
				
			}
		} else {
			Vector3 mypos = loco.transform.position;
			float dx = xpos - mypos.x;
			if (dx < (stopDistance)) {
				stopDistance = dx;
			}
		}
		
		
		while (true) {
			Vector3 mypos = loco.transform.position;
			float dx = xpos - mypos.x;
			// The drive ends within 2 units of the target, or once the train is past it.
			if (dx < 2)
				break;
			if (dx > stopDistance) {
				curSpeed = curTrainSpeed = initialSpeed;
			} else {
				// Mirror of the start ramp: full speed at dx = stopDistance, falling toward 10% as
				// dx nears 0.
				curSpeed = curTrainSpeed = initialSpeed * 0.1f + (Mathf.Cos ((1.0f - dx / stopDistance) * Mathf.PI) + 1) / 2.0f * (initialSpeed * 0.9f);
			}
			
			yield return null;
		}
		wbSpeed = 0;
		curSpeed = 0;
		brakeForce = 10;
		curTrainSpeed = 0;
		hasArrived = true;
		autoDriveController = false;
	}

	bool autoDriveController = false;
	public bool hasArrived = true;

	public void DriveToXpos (float x, bool accellerate, float speed = 3.0f)
	{
		// A negative speed means keep the current speed, but at least 0.5: curSpeed 2 gives 2, and
		// a standing train gets 0.5.
		if (speed < 0) {
			speed = Mathf.Max (0.5f, curSpeed);
		}
		hasArrived = false;
		StartCoroutine (DriveController (x, accellerate, speed));
	}
}
