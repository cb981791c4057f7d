/*
 * One traveller of the passenger scene, on an object that also carries a Touchable, a
 * FlashMovieClip and a MeshRenderer. GoToXpos walks it along x into the queue, keeping its
 * distance to the passenger in front while that one still stands in line. Set to givingTicket it
 * plays its "ticket" range once and shows its close-up arm for the punch. While dragable, a touch
 * drags it: let go over a free seat of a passenger wagon it takes that seat and hides; one taken
 * out of the train (onPerronAllow) may also be put down on the platform between the scene's
 * perronLeft and perronRight, whose highlight it shows during the drag; anywhere else (over a taken
 * seat too) it goes back to where the drag began, which for one just taken out of a seat is that
 * seat. Clip ranges: "walk" and "idle" (looped), "ticket" (once); the scene itself plays "done".
 */
using UnityEngine;

public class Passenger : MonoBehaviour
{
	public enum PassengerState
	{
		idle,
		givingTicket,
		dragable,
		intrain
	}
	
	/// <summary>
	/// Setting this field directly skips what the state property does on a change.
	/// </summary>
	public PassengerState _state = PassengerState.idle;
	public PassengerState state
	{
		get { return _state; }
		set { SetState(value); }
	}
	
	/// <summary>
	/// The frame of a wagon's passenger clip that shows this passenger seated; TrainWagon.passengers
	/// holds it for a taken seat.
	/// </summary>
	public int inTrainTargetFrame;
	public Passenger passengerInFront;
	/// <summary>
	/// Set for a passenger taken out of the train: it may then be put down on the platform.
	/// </summary>
	public bool onPerronAllow;
	public FlashMovieClip closeupArm;
	
	public float walkSpeed = 200;
	/// <summary>
	/// A drop counts for the nearest free seat within this distance of the finger, in x and y.
	/// </summary>
	public float seatDistance = 100;
	
	private GartaTec.Touchable touchable;
	private FlashMovieClip fmc;
	private Sc40Passengers scene;
	
	private bool isWalking;
	private Vector3 walkTarget;
	private float walkDir = 1;
	private float lineDistance;
	private string curLoop;
	
	void Awake()
	{
		touchable = GetComponent<GartaTec.Touchable>();
		fmc = GetComponent<FlashMovieClip>();
		
		touchable.OnTouchDown += HandleOnTouchDown;
		touchable.OnDragRelease += HandleOnDragRelease;
		
		// only the passenger giving its ticket shows its arm
		closeupArm.visible = false;
	}
	
	private void SetState(PassengerState newState)
	{
		PassengerState oldState = _state;
		_state = newState;
		
		if(newState != PassengerState.idle)
		{
			isWalking = false;
			curLoop = null;
		}
		
		if(newState == PassengerState.givingTicket)
		{
			closeupArm.visible = true;
			closeupArm.gotoAndStop(0);
			fmc.play("ticket", false, false);
		}
		else if(newState == PassengerState.dragable)
		{
			// The queue hands over its ticket first; any other way to become dragable is being
			// taken out of the train.
			if(oldState != PassengerState.givingTicket)
				onPerronAllow = true;
		}
	}
	
	/// <summary>
	/// Walks along x to pos.x; y and z stay. The gap to passengerInFront at this moment is the gap
	/// kept in the queue.
	/// </summary>
	public void GoToXpos(Vector3 pos)
	{
		walkTarget = pos;
		walkDir = (pos.x >= transform.position.x) ? 1 : -1;
		if(passengerInFront != null)
			lineDistance = Mathf.Abs(passengerInFront.transform.position.x - transform.position.x);
		isWalking = true;
		curLoop = null;
	}
	
	/// <summary>
	/// Still queueing: not seated, not hidden, and not one taken out of the train.
	/// </summary>
	private bool isInLine
	{
		get { return gameObject.activeInHierarchy && _state != PassengerState.intrain && !onPerronAllow; }
	}
	
	/// <summary>
	/// Where it stands in the queue; while dragged, the place the drag began.
	/// </summary>
	private float linePosX
	{
		get { return touchable.isDragging ? touchable.GetPreDragOrigin().x : transform.position.x; }
	}
	
	void Update()
	{
		if(!isWalking || _state != PassengerState.idle)
			return;
		
		float goal = walkTarget.x;
		if(passengerInFront != null && passengerInFront.isInLine)
		{
			float shortOf = passengerInFront.linePosX - walkDir*lineDistance;
			if((goal - shortOf)*walkDir > 0)
				goal = shortOf;
		}
		
		Vector3 pos = transform.position;
		float ahead = (goal - pos.x)*walkDir;
		if(ahead > 0)
		{
			pos.x += walkDir*Mathf.Min(ahead, walkSpeed*Time.deltaTime);
			transform.position = pos;
			PlayLoop("walk");
		}
		else
		{
			PlayLoop("idle");
		}
	}
	
	private void PlayLoop(string range)
	{
		if(curLoop == range)
			return;
		curLoop = range;
		fmc.play(range, true, false);
	}
	
	private Sc40Passengers GetScene()
	{
		if(scene == null)
			scene = (Sc40Passengers)FindObjectOfType(typeof(Sc40Passengers));
		return scene;
	}
	
	void HandleOnTouchDown(GartaTec.Touchable t)
	{
		if(_state != PassengerState.dragable)
			return;
		
		if(!touchable.isDragging)
			touchable.StartDragging();
		
		if(onPerronAllow)
			GetScene().perronHilite.gameObject.SetActive(true);
	}
	
	void HandleOnDragRelease(GartaTec.Touchable t)
	{
		Sc40Passengers sc = GetScene();
		if(onPerronAllow)
			sc.perronHilite.gameObject.SetActive(false);
		
		if(_state != PassengerState.dragable)
			return;
		
		// the nearest seat under the finger, seen on each seat's own plane; a taken one keeps it out
		TrainWagon seatWagon = null;
		int seat = -1;
		float best = seatDistance;
		// one taken out of the train began the drag at its seat, which the scene has cleared
		TrainWagon originWagon = null;
		int originSeat = -1;
		foreach(TrainWagon tw in TrainManager.instance.wagons)
		{
			if(tw.wagonType != TrainWagon.EWagonType.passengers)
				continue;
			
			for(int i = 0; i < tw.passengers.Length && i < tw.passengerClips.Length; i++)
			{
				Vector3 seatPos = tw.passengerClips[i].transform.position;
				if(tw.passengers[i] == -1 && seatPos == touchable.GetPreDragOrigin())
				{
					originWagon = tw;
					originSeat = i;
				}
				Vector3 dif = touchable.GetPositionOnTargetPlane(seatPos) - seatPos;
				dif.z = 0;
				if(dif.magnitude < best)
				{
					best = dif.magnitude;
					seatWagon = tw;
					seat = i;
				}
			}
		}
		
		if(seatWagon != null && seatWagon.passengers[seat] == -1)
		{
			TakeSeat(seatWagon, seat);
			return;
		}
		
		if(onPerronAllow)
		{
			// put down where it is along the platform, at the platform's height and depth
			Vector3 left = sc.perronLeft.position;
			Vector3 right = sc.perronRight.position;
			float x = transform.position.x;
			if(x >= Mathf.Min(left.x, right.x) && x <= Mathf.Max(left.x, right.x))
			{
				float f = (right.x != left.x) ? (x - left.x)/(right.x - left.x) : 0;
				transform.position = Vector3.Lerp(left, right, f);
				PlayLoop("idle");
				return;
			}
		}
		
		if(originWagon != null)
			TakeSeat(originWagon, originSeat);
		else
			touchable.ReturnToPreDragPosition();
	}
	
	private void TakeSeat(TrainWagon wagon, int seat)
	{
		wagon.SetPassengerVisible(seat, inTrainTargetFrame, true);
		state = PassengerState.intrain;
		gameObject.SetActive(false);
	}
}
