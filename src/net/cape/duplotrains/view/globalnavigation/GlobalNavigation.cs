/*
 * Runs the scene-select menu: a corner button opens an animated panel of scene buttons, and
 * tapping one plays the exit animation and then jumps to that scene. Opening the menu plays
 * "enter", clears the selection, sets each button's frame from its stored value and disables every
 * other TouchManager. The "enter" finish callback marks the menu ready and enables colliders, and
 * the "exit" finish callback resets the button and performs the jump. Button names carry a
 * three-character prefix; the rest is both the scene name and the PlayerPrefs key.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System;
using UnityEngine;
using GartaTec;

namespace net.cape.duplotrains.view.globalnavigation
{
    public class GlobalNavigation : MonoBehaviour
    {
		
        [SerializeField]
        private Camera _camera;
        [SerializeField]
        private FlashMovieClip mcSceneSelectButton;
        [SerializeField]
        private FlashMovieClip mcSceneSelect;
		[SerializeField]
		private Touchable _backgroundCollider;
        [SerializeField]
        private List<Touchable> _sceneSelectButtons = new List<Touchable>();

        /// <summary>
        /// Set when "enter" finishes and cleared when "exit" finishes; while it is set, the corner
        /// button ignores touches.
        /// </summary>
        private bool isSceneSelectReadForInput = false;
        private string _selectedScene = string.Empty;

        [SerializeField]
        private TouchManager _navigationTouchHandler;

        #region MONO
        void Awake()
        {
            mcSceneSelectButton.visible = false;
            mcSceneSelect.visible = false;
        }

        void Start()
        {
            SnapSceneSelectButtonToCorner();
            SetEventHandlers();
        }
        #endregion

        #region PRIVATE METHODS
        private void SetEventHandlers()
        {
            mcSceneSelect.addAnimationFinishCallback("enter", OnSceneSelectReady);
            mcSceneSelect.addAnimationFinishCallback("exit", OnSceneSelectExitPlayed);

            // Touches on the corner button while the panel is already open are ignored, so "enter"
            // cannot restart mid-use; so are touches while it is hidden (the title keeps its collider).
            mcSceneSelectButton.GetComponent<Touchable>().OnTouchDown +=
                delegate(Touchable t)
                {
                    if (!isSceneSelectReadForInput && mcSceneSelectButton.visible)
                    {
                        mcSceneSelectButton.play("click", false, false);
						mcSceneSelect.play("enter", false, false);
                        _selectedScene = string.Empty;

                        SetSceneSelectButtonsState();
                        EnableTouchManagers(false);
						
                    }
                };

            foreach (Touchable btn in _sceneSelectButtons)
            {
                btn.OnTouchDown +=
                    delegate(Touchable t)
                    {
                        // There is no readiness check here; buttons only receive touches once
                        // EnableSceneButtonColliders has turned their colliders on.
                        if (_selectedScene != string.Empty)
                            return;
                        _selectedScene = t.name;
                        mcSceneSelect.play("exit", false, false);
                    };
            }
        }

        private void SetSceneSelectButtonsState()
        {
            foreach (Touchable btn in _sceneSelectButtons)
            {
                // Scenes default to 1, SetSceneAsVisited stores 0, and the stored value becomes
                // the button's frame.
                int storedValue = PlayerPrefs.GetInt(btn.name.Substring(3), 1);
                Debug.Log("#> PlayerPrefs storedValue = " + storedValue);
                btn.GetComponent<FlashMovieClip>().gotoAndStop(storedValue);
            }
        }

        private void OnSceneSelectReady(TubeEvent ev)
        {
            isSceneSelectReadForInput = true;
			_backgroundCollider.gameObject.SetActive(true);
			EnableSceneButtonColliders(true);
			
			// Plays the current scene's own button animation only when the clip has a sequence
			// with that name, so scenes without one are skipped.
			if (mcSceneSelect.getAnimationSequenceList().Contains(Main.main.CurrentSceneName + "_button"))
			{
            	mcSceneSelect.play(Main.main.CurrentSceneName + "_button", true, true);
			}
        }

        private void OnSceneSelectExitPlayed(TubeEvent ev)
        {
            isSceneSelectReadForInput = false;
            mcSceneSelectButton.gotoAndStop(1);

            // An empty selection means the panel closed without a pick, so no jump happens.
            if (_selectedScene != string.Empty)
                Main.main.JumpToScene(_selectedScene.Substring(3), false);
        }

        private void EnableSceneButtonColliders(bool enabled)
        {
            // Only buttons whose clip stands at frame 0 accept touches; all others get their
            // collider turned off whatever the argument is.
            foreach (Touchable btn in _sceneSelectButtons)
                if (btn.GetComponent<FlashMovieClip>().curFrame == 0F)
                    btn.collider.enabled = enabled;
                else
                    btn.collider.enabled = false;
        }

        private void SnapSceneSelectButtonToCorner()
        {
            // Aims 17.5% of the screen height in from the right edge and 5% of it down from the
            // top. At 1920x1080 that is screen point (1731, 1026), projected at the near clip
            // plane.
            Vector3 v3Pos = _camera.ScreenToWorldPoint(new Vector3(Screen.width - Screen.height * 0.175F, Screen.height - Screen.height * 0.05F, _camera.nearClipPlane));
            v3Pos.z = -300F; //needed for button-sort
            mcSceneSelectButton.transform.position = v3Pos;
        }
        #endregion

        #region ENUMERATORS
        public void Show(bool doShow)
        {
            // Showing waits one second; hiding waits only 0.01 seconds.
            StartCoroutine(DoShow(doShow, (doShow == true) ? 1F : .01F));
        }

        IEnumerator DoShow(bool doShow, float delay)
        {
            yield return new WaitForSeconds(delay);

            mcSceneSelectButton.visible = doShow;
            mcSceneSelect.visible = doShow;
        }
        #endregion

        #region EXTERNAL CALLABLE METHODS
        public void Reset()
        {
 			mcSceneSelect.gotoAndStop("enter");
            mcSceneSelectButton.gotoAndStop(1);
            isSceneSelectReadForInput = false;
        }

        public void SetSceneAsVisited(string sceneName)
        {
            // Writes only when a button exists for that scene, so an unknown name leaves
            // PlayerPrefs unchanged.
            Touchable z = _sceneSelectButtons.Where(x => x.name.Substring(3) == sceneName).FirstOrDefault();
            if (z != null)
            {
                PlayerPrefs.SetInt(sceneName, 0);
            }
        }
        #endregion

        private void EnableTouchManagers(bool enabled)
        {
            // Every TouchManager in the scene except the navigation's own is switched, so only the
            // menu keeps reacting to touches.
            TouchManager[] foundTouchManagers = GameObject.FindObjectsOfType<TouchManager>();
            for (int i = 0; i < foundTouchManagers.Length; i++)
            {
                if (foundTouchManagers[i] != _navigationTouchHandler)
                {
                    foundTouchManagers[i].enabled = enabled;
                }
            }
        }
    }
}
