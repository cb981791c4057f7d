/*
 * Holds the state of one finger or mouse pointer and reads its live position and release state
 * from Unity's Input. In the editor, unless TouchManager.REMOTETESTING is set, both reads use the
 * mouse and left button. Otherwise they look up the Touch with the matching fingerId and cache it
 * in myTouch.
 */
using UnityEngine;

namespace GartaTec
{
	/// <summary>
	/// This object is the input representation of each touch that comes in.  It's like a TUIO cursor, except that
	/// an mouse cursor touch representation is created from any non-touch input.
	/// 
	/// </summary>
	public class TouchData 
	{
		public bool GetUp() 
		{
			bool foundTouch = false;
			
			if(!TouchManager.REMOTETESTING && Application.isEditor)
			{
				return Input.GetMouseButtonUp(0);
			}
			
			foreach(Touch t in Input.touches)
			{
				if(t.fingerId == this.fingerId)
				{
					this.myTouch = t;
					foundTouch = true;
					break;
				}
			}
			
			// A finger no longer listed in Input.touches has already left the screen, so it counts
			// as released.
			if(foundTouch == false)
			{
				return true;			
			}
			else
				return (this.myTouch.phase == TouchPhase.Ended);
		}
		
		public Vector2 GetPoint() 
		{
			if(!TouchManager.REMOTETESTING && Application.isEditor)
			{
				return Input.mousePosition;
			}
			
			foreach(Touch t in Input.touches)
			{
				if(t.fingerId == this.fingerId)
				{
					this.myTouch = t;
					break;
				}
			}
			
			// If no current touch matches, this returns the position last cached in myTouch.
			return this.myTouch.position;
		}
				
		public Vector2 downPos;
		public float activeTime;
		public Touch myTouch;
		
		public int fingerId;
		
		public TouchPhase tPhase;
		public Touchable myTouchable;
		
		public bool hasFiredSwipe;
		public bool _active;
		
		public Plane touchPlane;
		public Vector3 downPlanePos;
		public float movedist;
	}
}
