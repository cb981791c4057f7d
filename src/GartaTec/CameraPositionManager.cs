/*
 * Moves the main camera to named CameraPosition markers, either instantly or with an iTween ease,
 * and exposes a static instance assigned in Start. Markers come from externalPositions followed by
 * child components. isBusy reports whether a timed move is still within its duration.
 */
using UnityEngine;
using System.Collections;


namespace GartaTec
{
	public class CameraPositionManager : MonoBehaviour
	{
		public CameraPosition[]		externalPositions;
		private CameraPosition[]	positions;
		private Camera				cam;

		public static CameraPositionManager instance = null;

		// Use this for initialization
		private void Start()
		{
			positions = GetComponentsInChildren<CameraPosition>();
			// External markers come first, so on a duplicate name GetCamposByName returns the
			// external one.
			System.Collections.Generic.List<CameraPosition> temp = (externalPositions != null && externalPositions.Length > 0) ? 
																			new System.Collections.Generic.List<CameraPosition>(externalPositions) :
																			new System.Collections.Generic.List<CameraPosition>() ;
			
			foreach (CameraPosition cp in positions)
				temp.Add(cp);

			positions = temp.ToArray();

			cam			= Camera.main;
			instance	= this;
		}

		private CameraPosition GetCamposByName(string nam)
		{
			foreach(CameraPosition cp in positions)
				if (cp.name == nam)
					return cp;

			return null;
		}

		public void MoveCameraToPosition( string name, float speed )
		{
			CameraPosition cp = GetCamposByName(name);

			if (cp == null)
			{
				Debug.LogError("NO such cam: " + name);
				return;
			}

			// A zero time jumps at once, stops every running Busypause coroutine, and zeroes the
			// count those coroutines would otherwise decrement.
			if( speed == 0 )
			{
				if( busyCount > 0 )
				{
					busyCount = 0;
					StopAllCoroutines();
				}
				iTween.Stop( cam.gameObject );
				cam.transform.position = cp.transform.position;
			}
			else
			{
				iTween.MoveTo( cam.gameObject, iTween.Hash(
										"position", cp.transform.position,
										"time", speed, "easetype", iTween.EaseType.easeInOutSine ) );
				// Each timed move raises busyCount for its duration; overlapping moves stack, so
				// isBusy stays true until the last one's time has passed.
				StartCoroutine( Busypause( speed ) );
			}
		}

		public bool IsMovingCamera()
		{
			// True while the camera object still carries an iTween component.
			if( cam.gameObject.GetComponent<iTween>() != null )
			{
				return true;
			}
			return false;
		}

		private int busyCount = 0;
		private System.Collections.IEnumerator Busypause( float time )
		{
			busyCount ++;
			yield return new WaitForSeconds( time );
			busyCount --;
		}

		public bool isBusy
		{
			get
			{
				return busyCount > 0;
			}
		}

		// Update is called once per frame
		private void Update ()
		{
		}
	}
}
