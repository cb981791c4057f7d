/*
 * The panel of wagons the child picks from in the train-building scene: one TrainWagon per cargo
 * type. InitCarraigeSelect gives them their types and makes them draggable; SetOpen slides the
 * panel in or out; SetPanelEnabled lets its wagons be touched or not; Organize puts them back in
 * their places. A touch on a wagon raises OnCarriageSelectorDown, and the wagon drags itself with
 * Touchable's dragging. Once the finger has moved more than 5 pixels the touch is a drag, and
 * OnCarriageSelectorDragging follows each move; letting go raises OnCarriageSelectorDropItem
 * after a drag and OnCarriageSelectorClicked after a tap.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace View
{
	public class Sc10CarriageSelector : MonoBehaviour
	{
		public delegate void CarriageSelectorEventHandler(TrainWagon tw);
		
		public event CarriageSelectorEventHandler OnCarriageSelectorDown;
		public event CarriageSelectorEventHandler OnCarriageSelectorDragging;
		public event CarriageSelectorEventHandler OnCarriageSelectorDropItem;
		public event CarriageSelectorEventHandler OnCarriageSelectorClicked;
		
		/// <summary>
		/// Children of the panel; InitCarraigeSelect gives them the types crates, tipper, passengers
		/// and simple, in this order. The places they are built at are their places in the panel.
		/// </summary>
		public TrainWagon[] carriages;
		/// <summary>
		/// Where the closed panel waits, from the open place it is built at (local units).
		/// </summary>
		public Vector3 closedOffset = new Vector3(0, -600, 0);
		public float slideTime = 0.5f;
		
		private static readonly TrainWagon.EWagonType[] carriageTypes = {
			TrainWagon.EWagonType.crates,
			TrainWagon.EWagonType.tipper,
			TrainWagon.EWagonType.passengers,
			TrainWagon.EWagonType.simple
		};
		
		private Vector3 openPos;
		private Vector3 slideFrom;
		private Vector3 slideTo;
		private Vector3[] homePositions;
		private Vector3[] homeScales;
		
		private Dictionary<GartaTec.Touchable, Vector2> downPoints = new Dictionary<GartaTec.Touchable, Vector2>();
		private List<GartaTec.Touchable> dragged = new List<GartaTec.Touchable>();
		
		void Awake()
		{
			// The panel starts closed.
			openPos = transform.localPosition;
			transform.localPosition = openPos + closedOffset;
			
			homePositions = new Vector3[carriages.Length];
			homeScales = new Vector3[carriages.Length];
			for(int i = 0; i < carriages.Length; i++)
			{
				TrainWagon tw = carriages[i];
				homePositions[i] = tw.transform.localPosition;
				homeScales[i] = tw.transform.localScale;
				
				tw.OnTouchDown += HandleOnCarriageTouchDown;
				tw.OnDraggingItem += HandleOnCarriageDragging;
				tw.OnDragRelease += HandleOnCarriageDragRelease;
			}
		}
		
		public void InitCarraigeSelect()
		{
			for(int i = 0; i < carriages.Length; i++)
			{
				TrainWagon tw = carriages[i];
				// The field is set without RefreshWagon: a wagon may not have run its Start yet.
				// SetOpen refreshes them before they are shown.
				tw._wagonType = carriageTypes[i % carriageTypes.Length];
				tw.configure = false;
				tw.dragtrain = false;
			}
			SetPanelEnabled(true);
			Organize();
		}
		
		/// <summary>
		/// Slides the panel in or out, or puts it there at once when instant is set.
		/// </summary>
		public void SetOpen(bool open, bool instant)
		{
			if(open)
			{
				foreach(TrainWagon tw in carriages)
				{
					tw.RefreshWagon();
				}
				Organize();
			}
			
			Vector3 target = open ? openPos : openPos + closedOffset;
			StopCoroutine("SlidePanel");
			if(instant)
			{
				transform.localPosition = target;
				return;
			}
			slideFrom = transform.localPosition;
			slideTo = target;
			StartCoroutine("SlidePanel");
		}
		
		IEnumerator SlidePanel()
		{
			float fac = 0;
			while(fac < 1)
			{
				fac = Mathf.Min(1, fac + Time.deltaTime/slideTime);
				float cfac = 1 - (Mathf.Cos(fac*Mathf.PI) + 1)/2f;
				transform.localPosition = Vector3.Lerp(slideFrom, slideTo, cfac);
				yield return null;
			}
		}
		
		public void SetPanelEnabled(bool on)
		{
			foreach(TrainWagon tw in carriages)
			{
				tw.isTouchable = on;
				tw.isDragable = on;
			}
		}
		
		public void Organize()
		{
			for(int i = 0; i < carriages.Length; i++)
			{
				carriages[i].transform.localPosition = homePositions[i];
				carriages[i].transform.localScale = homeScales[i];
			}
		}
		
		void HandleOnCarriageTouchDown(GartaTec.Touchable t)
		{
			downPoints[t] = t.curTouch.GetPoint();
			dragged.Remove(t);
			
			if(OnCarriageSelectorDown != null)
				OnCarriageSelectorDown((TrainWagon)t);
		}
		
		void HandleOnCarriageDragging(GartaTec.Touchable t)
		{
			if(!dragged.Contains(t))
			{
				Vector2 down;
				if(!downPoints.TryGetValue(t, out down) || (t.curTouch.GetPoint() - down).magnitude <= 5)
					return;
				dragged.Add(t);
			}
			
			if(OnCarriageSelectorDragging != null)
				OnCarriageSelectorDragging((TrainWagon)t);
		}
		
		void HandleOnCarriageDragRelease(GartaTec.Touchable t)
		{
			TrainWagon tw = (TrainWagon)t;
			bool wasDragged = dragged.Remove(t);
			Vector2 down;
			if(!wasDragged && downPoints.TryGetValue(t, out down))
			{
				// the last move may have come with the release
				wasDragged = (t.GetLastDragScreenPos() - down).magnitude > 5;
			}
			downPoints.Remove(t);
			
			if(wasDragged)
			{
				if(OnCarriageSelectorDropItem != null)
					OnCarriageSelectorDropItem(tw);
			}
			else
			{
				tw.ReturnToPreDragPosition();
				if(OnCarriageSelectorClicked != null)
					OnCarriageSelectorClicked(tw);
			}
		}
	}
}
