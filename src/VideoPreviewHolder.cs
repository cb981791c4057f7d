/*
 * Runs the swipeable row by moving the holder itself sideways. A drag moves it with the finger; on
 * release it picks as targetItem the item nearest the screen center, allowing for flick speed.
 * Each frame, Update either follows the finger, eases the row so targetItem sits at the center, or
 * springs the row back to its start when nothing is targeted. Item touches go to the same handlers
 * as the row's own touches, and Reorganize resizes the row's collider and leaves only the target
 * item tappable.
 */
using System;
using System.Collections.Generic;
using GartaTec;

public class VideoPreviewHolder : Touchable
{
	private List<VideoItem>		items;
	/// <summary>
	/// centerScreenpos is the holder's first position, captured once by whichever of Reorganize,
	/// touch down or Update runs first; all centering measures against its x.
	/// </summary>
	private bool				gotCenter	= false;
	private UnityEngine.Vector3	centerScreenpos		= UnityEngine.Vector3.zero;
	private bool				isDragging			= false;
	private bool 				isPlaying			= false;

	private UnityEngine.Vector3	planepos;
	private UnityEngine.Vector3	curspeed;
	private UnityEngine.Vector3	downOrigPos;

	private VideoItem			targetItem;
	private float				speed;
	private Touchable			curTouchable;
	private float				dragtime;
	private float 				lastpos;

    private float 				xMinPos = 764;
    private float 				xMaxPos = 764;

	public void	AddVideoItem(VideoItem vi)
	{
		if (items == null)
			items = new List<VideoItem>();

		items.Add(vi);

		vi.OnTouchDown	+= HandleOnTouchDownItem;
		vi.OnTouchUp	+= HandleOnTouchUpItem;
		// OnPlay lets a tapped item pull the row so that it is centered at once.
		vi.OnPlay		+= HandleOnPlay;

        Reorganize();
	}
    
    private void HandleOnPlay(Touchable t)
    {
		targetItem = (VideoItem)t;
        speed = 0;
        // Shifts the whole row by the item's offset, so the item lands exactly on the center x in
        // one step.
        float diff = centerScreenpos.x - targetItem.transform.position.x;
        UnityEngine.Vector3 pos = transform.position;
        pos += UnityEngine.Vector3.right * diff;
        transform.position = pos;
    }

	private void Reorganize()
	{
		if (!gotCenter)
		{
			centerScreenpos		= transform.position;
			gotCenter			= true;
		}

		// Needs at least one item; AddVideoItem always adds one before calling this.
		float xmin = items[0].transform.position.x;
		float xmax = items[0].transform.position.x;

		foreach(VideoItem vi in items)
		{
			if (vi.transform.position.x < xmin)
				xmin = vi.transform.position.x;
			else if (vi.transform.position.x > xmax)
				xmax = vi.transform.position.x;

			// With no target yet every item is tappable; once one is chosen, only that item is.
			vi.isTouchable	= vi == targetItem || targetItem == null;
		}

		// The collider spans all items plus 800 units on each side; for example, items at x 0 and
		// 1000 give size 2600 and center x 500.
		xmin	-= 800;
		xmax	+= 800;


		UnityEngine.BoxCollider	bc	= GetComponent<UnityEngine.BoxCollider>();
		bc.size	= new UnityEngine.Vector3(xmax - xmin, bc.size.y, 0 );
		bc.center	= new UnityEngine.Vector3((xmax - xmin)/2 - 800, 0, 0 );
	}


	private void HandleOnTouchUpItem(Touchable t, bool hasbeendragging)
	{
		HandleOnTouchUp(t, hasbeendragging);
	}

	private void HandleOnTouchDownItem(Touchable t)
	{
		HandleOnTouchDown(t);
	}

    public void HandleOnTouchUp(Touchable t, bool hasbeendragging)
    {
        isDragging = false;

        if (items == null)
            return;

		float cur = 999999;
		// Index of the previous target, used below to step one item when a flick did not change
		// the projected nearest item.
		int curindex = items.IndexOf(targetItem);
		VideoItem best = null;

		foreach(VideoItem vi in items)
		{

			// Projects each item 0.2 s ahead at the current speed; at speed -1000, an item 300
			// right of center counts as 100.
			float xpos = (vi.transform.position.x + speed * 0.2f) - centerScreenpos.x;

			if (UnityEngine.Mathf.Abs(xpos) < cur)
			{
				cur		= UnityEngine.Mathf.Abs(xpos);
				best	= vi;
			}
		}

		/* Close enough to last selected videoitem OR not swiped fast enough! Must temproarily set a newbest*/
		if (targetItem == best)
		{
			// A flick faster than 500 units per second steps one item, leftward to the next index
			// and rightward to the previous, clamped to the list ends.
			if (speed < -500)
				curindex = UnityEngine.Mathf.Min(items.Count-1,  curindex+1 );
			else if (speed > 500)
				curindex = UnityEngine.Mathf.Max(0,  curindex-1 );

			best = items[curindex];
		}

		// Leaving an item cancels any play it has requested but not yet started.
		if (targetItem != null && targetItem != best )
			targetItem.CancelVideoPlayback();

		targetItem	= best;

		// We need to reorganize this so that only the best item is clickable
		Reorganize();
    }


    public void HandleOnTouchDown(Touchable t)
    {
        if (!gotCenter)
		{
			centerScreenpos		= transform.position;
			gotCenter			= true;
		}


		if (isDragging)	// aka we touched a videopreview while moving.
			return;

		// Resets the drag baseline: row position, finger plane point and time.
		speed			= 0;
		downOrigPos		= transform.position;
		lastpos			= transform.position.x;
		dragtime		= UnityEngine.Time.realtimeSinceStartup;
		curTouchable	= t;
		planepos		= t.curTouch.downPlanePos;
		isDragging		= true;
    }

    private void Start()
    {
		OnTouchDown	+= HandleOnTouchDown;
		OnTouchUp	+= HandleOnTouchUp;
    }

    // Update is called once per frame
	private void Update ()
	{
		if (isDragging)
		{
			// The row moves by the finger's x offset on the touch plane from where the touch went
			// down.
			UnityEngine.Vector3 newos = curTouchable.GetTouchPositionOnTargetPlane();
			float diff = newos.x - planepos.x;

			transform.position = downOrigPos + new UnityEngine.Vector3(diff, 0, 0);

			// Blends each frame's velocity in at one sixth; a speed of 600 followed by a still
			// frame gives 500.
			speed		= speed*5 + (transform.position.x - lastpos)/UnityEngine.Time.deltaTime;
			speed		= speed/6;				// average speed over N frames
			lastpos		= transform.position.x;
		}
		else if (targetItem != null)				// We should move the items to their proper place
		{
			// Velocity is proportional to the gap, so each step is gap*400*dt²; at 60 fps the row
			// closes about 11% of the remaining gap per frame.
			float diff	= centerScreenpos.x - targetItem.transform.position.x;
			speed		= diff * UnityEngine.Time.deltaTime * 400;

			UnityEngine.Vector3 pos = transform.position;
			pos += UnityEngine.Vector3.right * speed * UnityEngine.Time.deltaTime;
			transform.position = pos;
		}
        else
        {

			if (!gotCenter)
			{
				centerScreenpos		= transform.position;
				gotCenter			= true;
			}

			float diff = centerScreenpos.x - transform.position.x;
			// With no target, the row springs back to its start position, and the velocity decays
			// by dt*10 each frame, about 17% at 60 fps.
			speed += diff * UnityEngine.Time.deltaTime * 200;
			speed = speed * ( 1 - UnityEngine.Mathf.Clamp01(UnityEngine.Time.deltaTime*10) );

			UnityEngine.Vector3 pos = transform.position;
			pos += UnityEngine.Vector3.right * speed * UnityEngine.Time.deltaTime;
			transform.position = pos;
        }
	}
}
