/*
 * Shows and hides a quit menu with a scale tween. The Escape key opens or closes it only while the
 * cross-promotion module is not active, and presses closer than half a second apart are ignored. A
 * confirm either sends a message to a named receiver object or quits the app directly.
 * OnQuitTweened is meant to run when a tween finishes: it flips showingQuitMenu and matches the
 * menu's active state to it, so both the open and the close tween must finish for the flag to stay
 * correct.
 */
using UnityEngine;

namespace net.cape.crosspromotion.view
{
	public class QuitWindow : MonoBehaviour {
		
		public GameObject quitMenuGob = null;
		
		public string receiver;
		
		public string message = "onQuitConfirm";
		
		[System.NonSerialized]
		public bool showingQuitMenu;
		
		public bool useAndroidQuit = true;
		
		private float keyTime;
		
		private GameObject gobReceiver;
		
		private static QuitWindow instance;
		
		public static QuitWindow Instance{
			get{
				return instance;
			}
		}

		void Awake () {
			instance = this;
		}
		
		// Use this for initialization
		void Start () {
			keyTime = Time.fixedTime;
			if (receiver != string.Empty) {
				// The receiver is found by name once, at Start, so it must already exist in the
				// scene by then.
				gobReceiver = GameObject.Find(receiver);
			}
		}
		
		public void OnQuit () {
			showingQuitMenu = false;
			if (gobReceiver != null) {
				gobReceiver.SendMessage (message);			
			}else {
				print("Application.Quit");
				Application.Quit ();
			}
		}
		
		public void OnQuitClose () {
			TweenScale t = quitMenuGob.transform.GetComponent<TweenScale> ();
			t.PlayReverse ();
		}
		
		public void OnQuitTweened () {
			showingQuitMenu = !showingQuitMenu;
			quitMenuGob.SetActive (showingQuitMenu);	
		}
		
		// Update is called once per frame
		void Update () {
			if( useAndroidQuit ){
				// GetKey stays true on every frame the key is held, so the half-second gap keeps
				// one press from toggling the menu each frame.
				if(Input.GetKey(KeyCode.Escape) && CrossPromotionController.Instance != null && !CrossPromotionController.Instance.IsActive && (keyTime + 0.5f) < Time.fixedTime) {
					keyTime = Time.fixedTime;
					TweenScale t = quitMenuGob.transform.GetComponent<TweenScale>();
					if(showingQuitMenu)
					{
						t.PlayReverse();
					}else
					{
						// The menu is activated before the forward tween so the tween can run on
						// it.
						quitMenuGob.SetActive(true);
						t.PlayForward();
					}
				}
			}
		}
	}
}
