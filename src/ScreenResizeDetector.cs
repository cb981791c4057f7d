/*
 * Provides one shared object that compares Camera.main's pixel size each frame with the last one
 * and raises onResize when it differs. The instance property finds or creates the object named
 * _ScreenResizeDetector on first use in play mode and keeps it across scene loads. It returns null
 * in the editor and stops creating instances once the application is quitting.
 */
using UnityEngine;

// This singleton detects changes to the screen size and dispatches an event about it.
public class ScreenResizeDetector : MonoBehaviour 
{
	public delegate void ScreenResizeEvent();
	public event ScreenResizeEvent onResize;

	// singleton for easy access.
	private static bool isQuitting = false;
	private static ScreenResizeDetector _instance = null;

	public static ScreenResizeDetector instance
    {
		get
		{
			if (!Application.isPlaying)
			{
				return null;
			}
			// !_instance uses Unity's object test, so a destroyed detector also counts as missing.
			if (!_instance && !isQuitting)
			{
				GameObject go = GameObject.Find("_ScreenResizeDetector");
				if (go == null)
				{
					go = new GameObject("_ScreenResizeDetector");
					go.AddComponent<ScreenResizeDetector>();
				}
				_instance = go.GetComponent<ScreenResizeDetector>();
				DontDestroyOnLoad(_instance);

			}
            return _instance;
        }
    }
	
	private void OnApplicationQuit() 
	{
		isQuitting = true; // this is somewhat crappy as we can have multiple instance being destroyed at the same time -.-
	}
	
	// the last screen size we found
	private Vector2 lastSize;

	// bind to the main camera -> it's the cleanest reference to compare
	public Camera camera
	{
		get
		{
			return Camera.main;
		}
	}
	
	void Start()
	{
		_instance = this;
	}

	// detect changes to the screensize and dispatch events
	void Update () 
	{
		Camera cam = Camera.main;
		
		// With no main camera the frame is skipped and lastSize keeps its old value.
		if(!cam)
			return;
		
		// lastSize starts at zero, so the first frame with a camera also raises onResize.
		if (lastSize.x != cam.pixelWidth || lastSize.y != cam.pixelHeight)
		{
			if (onResize != null)
			{
				onResize();
			}
		}
		
		// Updated even with no listeners, so a later subscriber only hears of later changes.
		lastSize = new Vector2(cam.pixelWidth, cam.pixelHeight);
	}
}
