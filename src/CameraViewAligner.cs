/*
 * Places an object at an edge, corner or the center of a camera's view and keeps it there. It
 * aligns once each time it is enabled and the resize detector exists, and it subscribes to resize
 * events from Start. With alignOnUpdate it re-aligns every frame. The view size comes from the
 * field of view at the object's depth, or from the orthographic size. Each alignment also
 * repositions child aligners.
 */
using UnityEngine;
using System.Collections;

// This class allows you to position game objects relative to the screen
public class CameraViewAligner : MonoBehaviour 
{
	// all the sides you can align your object to
	public enum eAlignSide
	{
		topleft,
		topright,
		bottomright,
		bottomleft,
		left,
		right,
		top,
		bottom,
		centertop,
		centerbottom,
		leftcenter,
		rightcenter,
		center
	}

	/// <summary>
	/// Added along the camera's right vector after alignment, including for center.
	/// </summary>
	public float offset; // an X offset from the edge you align to
	public float offsety; // an Y offset from the edge you align to
	public bool alignOnUpdate;
	public bool scaleWtoFitWidth;
	public bool scaleHtoFitWidth;
	public eAlignSide alignSide = eAlignSide.left;

	private Vector3 size;
	
	public Camera camSpace;
	
	
	// Use this for initialization
	void Start () 
	{
		MeshFilter mf = GetComponent<MeshFilter>();
		if(mf)
		{
			size = mf.mesh.bounds.size;
		}
		// The subscription waits in a coroutine until the detector can be reached.
		StartCoroutine("WaitForScreenResizer");
	}
	
	// we use this to be repositioned whenever a screen resize event happens
	private System.Collections.IEnumerator WaitForScreenResizer()
	{
		// wait for the ScreenResizeDetector instance to become available
		while (ScreenResizeDetector.instance == null)
		{
			yield return null;
		}
		ScreenResizeDetector.instance.onResize += OnScreenResize;
	}
	
	void OnDestroy()
	{
		if(ScreenResizeDetector.instance != null)
			ScreenResizeDetector.instance.onResize -= OnScreenResize; // we need to detach as soon as possible
	}
	
	void OnEnable()
	{
		// Runs on every enable, so an object enabled again after a resize is realigned once.
		StartCoroutine("WatchForReposition");
	}
	
	void OnDisable()
	{
		StopCoroutine("WatchForReposition");
	}
	
	private System.Collections.IEnumerator WatchForReposition()
	{
		// wait for the ScreenResizeDetector instance to become available
		while (ScreenResizeDetector.instance == null)
		{
			yield return null;
		}
		
		OnScreenResize();
	}

	// use this to update the layout position
	public void Reposition()
	{
		OnScreenResize();
	}
	
	void OnScreenResize ()
	{
		// Uses camSpace if set. Otherwise it takes Camera.main in the editor, refreshing size too,
		// or the detector's camera in play mode.
		Camera cam = camSpace;
		if(camSpace == null)
		{
			if(!Application.isPlaying)
			{
				cam = Camera.main;
				MeshFilter mf = GetComponent<MeshFilter>();
				if(mf)
				{
					size = mf.mesh.bounds.size;
				}
			}
			else 
			{
				if(ScreenResizeDetector.instance == null)
					return;
				cam = ScreenResizeDetector.instance.camera;
			}
		}

		Vector3 pos = transform.position;
		float aspect = (float)cam.pixelWidth / (float)cam.pixelHeight;

		// calculate frustum size of camera view		
		// how far is the sprite to be positioned away from the camera
		float dist = pos.z - cam.transform.position.z;
		// Height at depth dist is 2*dist*tan(fov/2). With fov 60 and the object 10 units ahead
		// this is about 11.55, and at aspect 1.5 the width is about 17.32.
		float height = 2 * dist * Mathf.Tan(cam.fieldOfView * 0.5F * Mathf.Deg2Rad);
		float width = height * cam.aspect;

		// An orthographic camera replaces that result with a pixel-ratio width: orthographicSize 5
		// at 1024x768 gives height 10 and width about 13.33.
		if(cam.orthographic)
		{
			height = cam.orthographicSize * 2;
			width = height * aspect;
		}

		Vector3 up = cam.transform.up;
		Vector3 right = cam.transform.right;
		// Starts at the camera's x and y but keeps the object's own z, so before the edge steps
		// the object sits at the view center.
		pos.x = cam.transform.position.x;
		pos.y = cam.transform.position.y;

		///  align to
		// center
		if(	alignSide == eAlignSide.center ||
			alignSide == eAlignSide.centertop ||
			alignSide == eAlignSide.centerbottom)
		{
			pos += new Vector3(0,0,0);
		}

		// left
		if(	alignSide == eAlignSide.left ||
		   	alignSide == eAlignSide.bottomleft ||
		    alignSide == eAlignSide.topleft ||
		    alignSide == eAlignSide.leftcenter)
		{
			// Half the width along the right vector puts the object's position, not its side, on
			// the left edge.
			pos -= (right * width) / 2;
		}

		// right
		if(	alignSide == eAlignSide.right ||
			alignSide == eAlignSide.bottomright ||
		  	alignSide == eAlignSide.topright ||
		   	alignSide == eAlignSide.rightcenter)
		{
			pos += (right * width) / 2;
		}

		// center
		if(	alignSide == eAlignSide.center ||
			alignSide == eAlignSide.rightcenter ||
			alignSide == eAlignSide.leftcenter)
		{
			pos += new Vector3(0,0,0);
		}

		// top
		if(	alignSide == eAlignSide.top ||
			alignSide == eAlignSide.topleft ||
		 	alignSide == eAlignSide.topright ||
			alignSide == eAlignSide.centertop)
		{
			// Vertical steps stack with the horizontal ones, so topleft moves both left and up.
			pos += (up * height) / 2;
		}

		// bottom
		if(	alignSide == eAlignSide.bottom ||
			alignSide == eAlignSide.bottomleft ||
		    alignSide == eAlignSide.bottomright ||
			alignSide == eAlignSide.centerbottom)
		{
			pos -= (up * height) / 2;
		}

		pos += (offset * right);
		pos += (offsety * up);
		
		transform.position = pos;

		// do our children too
		CameraViewAligner[] childAligners = GetComponentsInChildren<CameraViewAligner>();
		foreach(CameraViewAligner child in childAligners)
		{
			if(child == this)
				continue;
			
			child.Reposition();
		}
	}

	void Update()
	{
		if(alignOnUpdate)
		{
			OnScreenResize();
		}
	}
}
