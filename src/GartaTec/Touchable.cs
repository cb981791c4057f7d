/*
 * Base component for scene objects that react to touches. It registers with TouchManager when
 * started or enabled, accepts one TouchData at a time through TouchDown and TouchUp, and raises
 * events for listeners. While a touch is held, StartDragging runs a per-frame coroutine. The
 * coroutine projects the touch point onto a plane through the object that faces along Z, and moves
 * the object there while keeping the original grab offset. The position saved at touch-down lets
 * callers snap the object back afterwards.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace GartaTec
{
    /// <summary>
	/// Our base type for touch processing objects of different kinds.
	/// 
	/// TouchManager converts all touch input (mouse and touch) into a universal touch representation object called TouchData.
	/// Touchable derived objects (things that extend this class) are objects that want to receive touch data events.
	/// 
	/// The TouchManager determine whether touches are on a specific object by raycasting
	/// towards the point in space defined between the camera and the screen plane.
	/// Touchable objects with colliders stored in the scene are considered targets and we use the Unity
	/// raycast version supplied.  
	/// 
	/// Touchable objects (both inside the base class here Touchable and its derived objects) use their colliders
	/// (boxcollider or planecollider, or whatever ) to set the interactive boundaries. 
	/// 
	/// TouchManager will correctly interpret mouse clicks and emulate touch events 
	/// on click down/up/drag interactions events.
	/// 
	/// </summary>
    public class Touchable:MonoBehaviour 
	{		
		public delegate void TouchableEventHandler(Touchable t);
		/// <summary>
		/// The bool tells listeners whether the object was being dragged; TouchUp in this class
		/// always passes false.
		/// </summary>
		public delegate void TouchableEventHandlerDrg(Touchable t,bool hasbeendragging);
		
		public delegate void DragEventHandler(Touchable t);
		
		public TouchData curTouch 
		{
			get;set;
		}
		
		public Camera cameraSpace;
		public int priority;
		
		public event TouchableEventHandler OnTouchDown = null; //someone has touched down inside our target
		public event TouchableEventHandlerDrg OnTouchUp = null; //someone has lifted up finger inside our target
		public event TouchableEventHandler OnTouchRepeated = null; //someone has touched inside our target for more than our target time
		
		public event DragEventHandler OnDragRelease = null;
		public event DragEventHandler OnDraggingItem = null;
		
		protected virtual void Start()
		{
			if(Application.isPlaying)
				TouchManager.instance.AddTouchable(this);
		}
		
		protected virtual void OnDestroy()
		{
			// During scene teardown the manager may already be destroyed, so Unity's
			// object-to-bool check guards the call.
			if(TouchManager.instance)
				TouchManager.instance.RemoveTouchable(this);
		}
		
		protected virtual void OnEnable()
		{
			if(Application.isPlaying)
				TouchManager.instance.AddTouchable(this);
		}
		
		public virtual void TouchDown(TouchData wt)
		{
			// Only one touch owns the object at a time, so a second finger landing on it while the
			// first is held is ignored.
			if(this.curTouch!=null){
				return;
			}
		
	
			if(!isDragging){
				//If you were already dragging the item don't save the pre-drag position;
				this.beforeDragOrigPos = transform.position;
			}
			this.curTouch = wt;
			
			if(OnTouchDown != null)
				OnTouchDown(this);
		}
		
		public virtual void TouchUp(TouchData wt)
		{
			// Only the owning touch can release the object. Clearing curTouch here is also what
			// ends the DragUpdate loop on its next frame.
			if(wt == this.curTouch)
				this.curTouch = null;
			else
				return;
			
			//if the above passed and we aren't released from touch then this wasn't the events active process and we don't want
			//to send the message along.
			
			if(this.OnTouchUp != null)
				OnTouchUp(this, false);
		}

		public virtual void TouchMove(TouchData wt)
		{
			
		}
		
		public virtual void Pressed(TouchData wt)
		{
			
		}
		
		public bool isTouchable = true;
		
		/// <summary>
		/// This is the screen point recorded on the latest DragUpdate frame; it stays zero until a
		/// drag has run.
		/// </summary>
		public Vector2 GetLastDragScreenPos(){
			return this.lastDragScreenPos;
		}
		
		private Vector3 beforeDragOrigPos = Vector3.zero;
		private Vector2 lastDragScreenPos = Vector2.zero;
		
		public Vector3 GetPreDragOrigin(){
			return this.beforeDragOrigPos;
		}
		
		
		#region dragging functionality
		
		bool planeSet = false;
		Plane dragPlane;
		Vector3 origPos;
		/// <summary>
		/// This offset is kept so the object does not jump to centre itself under the finger.
		/// </summary>
		Vector3 dragOffsetpos;
		bool _isdragging = false;
		public void StartDragging(){
			if(_isdragging){
				Debug.LogWarning("Already dragging " + this.name);
				return;
			}
			
			if(this.curTouch == null){
				Debug.LogWarning("Hey... touchable cant be dragging when not touched by any" + this.name);
				return;	
			}
			// The normal is -Z and the plane passes through the object, so the drag changes only X
			// and Y and keeps Z fixed.
			dragPlane = new Plane(new Vector3(0,0,-1),transform.position);
			//visual origin of the touch
			Vector3 curPos = GetPlanePos(this.curTouch.GetPoint()); 
			
			//distance between the two origins
			dragOffsetpos = curPos - this.transform.position;
			// The coroutine is started by name so that StopDragging can stop it with the same
			// string.
			StartCoroutine("DragUpdate");
		}
		
		/// <summary>
		/// Gets the position of the point on the plane.
		/// </summary>
		/// <returns>
		/// The position of the point on the plane.
		/// </returns>
		/// <param name='screenpos'>
		/// Screenpos.
		/// </param>
		Vector3 GetPlanePos(Vector2 screenpos){
			// cameraSpace must be assigned before any projection is made.
			Ray ray = cameraSpace.ScreenPointToRay(screenpos);
			if(!planeSet)
				dragPlane = new Plane(new Vector3(0,0,-1),transform.position);
				
			float dist;
			// dist is the distance along the ray to the plane, so origin plus direction times dist
			// is the hit point.
			dragPlane.Raycast(ray,out dist);
			return ray.origin + (ray.direction * dist);
			
		}
		
		public Vector3 GetPositionOnTargetPlane(Vector3 targetPlanePosition){
			// This uses the stored drag point rather than curTouch, so it still works after the
			// touch has ended.
			Ray ray = cameraSpace.ScreenPointToRay(this.lastDragScreenPos);
			Plane newDragPlane = new Plane(new Vector3(0,0,-1),targetPlanePosition);
			float dist;
			newDragPlane.Raycast(ray,out dist);
			return ray.origin + (ray.direction * dist);
		}
		
		public Vector3 GetTouchPositionOnTargetPlane(Vector3 targetPlanePosition){
			// Unlike the parameterless overload, this reads curTouch without a null check, so it
			// must only be called while the object is touched.
			Ray ray = cameraSpace.ScreenPointToRay(curTouch.GetPoint());
			Plane newDragPlane = new Plane(new Vector3(0,0,-1),targetPlanePosition);
			float dist;
			newDragPlane.Raycast(ray,out dist);
			return ray.origin + (ray.direction * dist);
		}
		
		public Vector3 GetTouchPositionOnTargetPlane(){
			if(this.curTouch == null)
				return Vector3.zero;
			Ray ray = cameraSpace.ScreenPointToRay(curTouch.GetPoint());
			Plane newDragPlane = new Plane(new Vector3(0,0,-1),transform.position);
			float dist;
			newDragPlane.Raycast(ray,out dist);
			return ray.origin + (ray.direction * dist);
		}
		
		public bool isDragging{
			get{
				return _isdragging;	
			}
		}
		
		IEnumerator DragUpdate()
		{
			_isdragging = true;
			
			// The loop runs once per frame until TouchUp sets curTouch to null.
			while(curTouch != null){
				Vector3 pos = GetPlanePos(curTouch.GetPoint()) ;
					
				// Example: an object at (2,1,5) grabbed at plane point (2.5,1.2,5) has an offset
				// of (0.5,0.2,0). A later hit at (3,2,5) then places it at (2.5,1.8,5).
				transform.position = pos - dragOffsetpos;
				
				if(OnDraggingItem != null)
					OnDraggingItem(this);
				
				// The point is recorded after the move, so GetPositionOnTargetPlane can reuse the
				// finger's final screen point once the touch is gone.
				this.lastDragScreenPos = curTouch.GetPoint();
				yield return null;
			}
			
			// This runs once, after the touch has been released.
			if(OnDragRelease != null)
				OnDragRelease(this);
			
			_isdragging = false;
		}
		
		public void StopDragging(){
			StopCoroutine("DragUpdate");
			_isdragging = false;
		}
		
		public void ReturnToPreDragPosition(){
			// Restores the position saved at the TouchDown that came before the latest drag.
			transform.position = this.beforeDragOrigPos;	
		}
		
		#endregion
	}
}
