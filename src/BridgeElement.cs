/*
 * A bridge piece. The four pieces in the gap wait hidden until they are built (placed); the drive
 * scene copies each one into a row of choices, which the child taps or drags into the gap. A touch
 * on a choice starts Touchable's dragging at once; when the touch ends, OnRelease tells whether it
 * was a tap (false) or a drag (true), the drag counting once the finger has moved more than 5
 * pixels. originalUnselectedPos keeps where the choice waited in the row when it was first
 * touched, for the way back.
 */
using UnityEngine;

public class BridgeElement : GartaTec.Touchable
{
	public event TouchableEventHandlerDrg OnRelease;
	
	/// <summary>
	/// A placed piece is part of the bridge and is not dragged; the scene clears this on its copies.
	/// </summary>
	public bool placed = true;
	/// <summary>
	/// Drawn over the piece, showing the same frame.
	/// </summary>
	public FlashMovieClip overlay;
	/// <summary>
	/// Shown where this piece belongs while it is the one to build. Not a child of the piece, so it
	/// stays visible while the piece itself is hidden.
	/// </summary>
	public Transform hilite;
	public Vector3 originalUnselectedPos;
	
	private bool hasUnselectedPos;
	private Vector2 downScreenPos;
	private bool hasDragged;
	
	public override void TouchDown(GartaTec.TouchData wt)
	{
		if(this.curTouch != null)
			return;
		
		base.TouchDown(wt);
		
		downScreenPos = wt.GetPoint();
		hasDragged = false;
		
		if(placed)
			return;
		
		if(!hasUnselectedPos)
		{
			originalUnselectedPos = transform.position;
			hasUnselectedPos = true;
		}
		
		if(!isDragging)
			StartDragging();
	}
	
	public override void TouchUp(GartaTec.TouchData wt)
	{
		if(wt != this.curTouch)
			return;
		
		if((wt.GetPoint() - downScreenPos).magnitude > 5)
			hasDragged = true;
		
		base.TouchUp(wt);
		
		if(OnRelease != null)
			OnRelease(this, hasDragged);
	}
	
	public override void TouchMove(GartaTec.TouchData wt)
	{
		// The finger may come back to where it started, so the largest distance decides.
		if(wt == this.curTouch && (wt.GetPoint() - downScreenPos).magnitude > 5)
			hasDragged = true;
	}
}
