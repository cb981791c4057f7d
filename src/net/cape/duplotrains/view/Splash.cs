/*
 * Runs the main menu. It loads the cross-promotion scene if needed and plays the intro, then
 * offers a start button that leads to the next scene and a TV button that opens the cinema scene.
 * The intro only starts from here once the cross-promotion controller exists, or after it has
 * initialized and is not sleeping. While the promotion is active, crossact blocks both buttons,
 * the TV button exits and the touch manager is disabled; _playWasClicked lets only the first
 * button press navigate.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using GartaTec;

namespace net.cape.duplotrains.view
{

    public class Splash : SceneBase
    {

        [SerializeField]
        private TouchableSimpleButton _startButton;

        [SerializeField]
        private FlashMovieClip _buttonAndLogoClip;

        [SerializeField]
        private FlashMovieClip _sceneClip;

        [SerializeField]
        private TouchableSimpleButton _quitYesButton;

        [SerializeField]
        private TouchableSimpleButton _quitNoButton;

        [SerializeField]
        private FlashMovieClip _quitDialog;

        [SerializeField]
        private FlashMovieClip _loadingCover;

        [SerializeField]
        private FlashMovieClip _fenlatiaLogo;
      
        [SerializeField]
        private FlashMovieClip  _tvButtonHolder;
      
        [SerializeField]
        private TouchableSimpleButton  _tvButton;

        private int quitState = 0;
        /// <summary>
        /// tvShow is set once the TV button has entered, and playPress records that start was
        /// pressed so the TV button is not shown afterwards.
        /// </summary>
        private bool tvShow = false;
        private bool playPress = false;
        private bool crossact = false;

        private void Update() {

        }

        void Start() {
        }

        /// <summary>
        /// Removes the handler that ShowIntro added.
        /// </summary>
        override public void TearDownScene() {
            CrossPromotionController.Instance.OnCrossPromoActivated -= HandleOnCrossPromoActivated;
        }

        /// <summary>
        /// On the first visit the cross-promotion scene is loaded and initialized, and the intro
        /// waits for its OnInitialized callback. When the controller already exists, the intro
        /// starts directly. A sleep handler object is created on both paths.
        /// </summary>
        private IEnumerator LoadCrosspromotion() {
            if(CrossPromotionController.Instance == null) {
                Debug.Log("----------- LOAD THE CROSSPROMO");
                yield return Application.LoadLevelAdditiveAsync("crosspromotion");
                CrossPromotionController.Instance.OnInitialized += (object sender, EventArgs e) => {
                    OnCrosspromotionInitialized();
                };
                CrossPromotionController.Instance.Init();

                yield return new WaitForEndOfFrame();
                yield return new WaitForEndOfFrame();
            } else {
                StartCoroutine(ShowIntro());
            }
            CreateSleepHandler();

        }

        private void CreateSleepHandler() {
            GameObject sleepHandler = new GameObject("sleepHandler");
            sleepHandler.AddComponent<CrossPromotionSleepHandler>();
        }

        private void OnCrosspromotionInitialized() {
            Debug.Log("Crosspromotion initialized");
            Main.main.OnCrossPromotionInitialized();
            CrossPromotionController.Instance.UpdateSleepStatus();
            // When the promotion reports sleeping, the controller's Show is called and the intro
            // is not started here.
            if( !CrossPromotionController.Instance.IsSleeping) {
                StartCoroutine(ShowIntro());
            } else {
                CrossPromotionController.Instance.Show();
            }
        }

        void HandleOnQuitYesUp(Touchable t, bool hasbeendragging)
        {
            Debug.Log("APP QUIT!");
            Application.Quit();
        }

        void HandleOnQuitNoUp(Touchable t, bool hasbeendragging)
        {
            // The dialog is only closed when quitState is 1.
            if(quitState == 1) {
                quitState = 0;
                _quitDialog.play("animOff");
            }
        }

        override public void StartScene() {

            _quitNoButton.OnTouchUp += HandleOnQuitNoUp;
            _quitYesButton.OnTouchUp += HandleOnQuitYesUp;
            Main.main.HideBackButton();

            StartCoroutine(LoadCrosspromotion());
        }

        IEnumerator ShowIntro() {

            CapeAnalytics.LogEvent("MainMenu started");

            if(TrainManager.instance != null) {
                TrainManager.instance.gameObject.SetActive(false);
            }

            // The start button stays disabled through the intro and is enabled 2.5 s in.
            _startButton.isTouchable = false;

            if(_loadingCover) {
                _loadingCover.gotoAndStop("in");
            }

            if(_fenlatiaLogo) {
                _fenlatiaLogo.gotoAndStop("fadein");
            }

            yield return new WaitForSeconds(1);

            sceneIsReadyForDisplay = true;


            yield return new WaitForSeconds(1);
            
            if(_loadingCover) {
                _loadingCover.play("out", false, false);
            }

            if(_fenlatiaLogo) {
                _fenlatiaLogo.play("fadeout", false, false);
            }

            _buttonAndLogoClip.play("enter", false);
            _buttonAndLogoClip.playQueued("idle", true);

            
            yield return new WaitForSeconds(0.5f);


            _startButton.isTouchable = true;
            // Ignored while the promotion is active; otherwise the button starts the exit and
            // navigation and, if the TV button is already showing, plays its exit.
            _startButton.OnTouchReleaseFinished += delegate(Touchable t) {
                if (crossact == false) {
                    print("Pressed start");
                    _buttonAndLogoClip.play("exit");
                    StartCoroutine(NavigateToNextScene());
                    CrossPromotionController.Instance.Hide();
                    playPress = true;
                    if (tvShow) {
                        _tvButtonHolder.clearAnimQueue ();
                        _tvButtonHolder.play("exit");
                    }
                }
            };

            _tvButton.OnTouchReleaseFinished += delegate(Touchable t) {
                if (crossact == false) {
                    print("Pressed TV");
                    _buttonAndLogoClip.play("exit");
                    _tvButtonHolder.play("exit");
                    StartCoroutine(NavigateToCinemaScene());
                    CrossPromotionController.Instance.Hide();
                    Main.main.ShowBackButton();
                }
            };
            
            CrossPromotionController.Instance.OnCrossPromoActivated += HandleOnCrossPromoActivated;
            CrossPromotionController.Instance.Show ();
          
            // The TV button enters 0.75 s after the promotion is shown, unless start was pressed
            // in the meantime.
            yield return new WaitForSeconds(0.75f);
            if (playPress == false) {
                tvShow = true;
                _tvButtonHolder.play ("enter");
                _tvButtonHolder.playQueued ("idle");
            }
          
        }
      
        /// <summary>
        /// While the promotion is active, the TV button exits and the TouchManager object is
        /// disabled; both are restored when it deactivates. Nothing happens before the TV button
        /// has been shown.
        /// </summary>
        private void HandleOnCrossPromoActivated (bool activated)
        {
          crossact = activated;
          if (activated == true && tvShow == true) {
            _tvButtonHolder.clearAnimQueue();
            _tvButtonHolder.play("exit");
            TouchManager.instance.gameObject.SetActive(false);
          }
          else if (activated == false && tvShow == true) {
            _tvButtonHolder.clearAnimQueue();
            _tvButtonHolder.play("enter");
            TouchManager.instance.gameObject.SetActive(true);
          }
        }

        /// <summary>
        /// The shared _playWasClicked flag lets only the first of the two navigations run. This one
        /// plays _sceneClip and changes scene when the clip stops.
        /// </summary>
        IEnumerator NavigateToNextScene(){

            if(_playWasClicked == true) {
                yield break;
            }
            _sceneClip.play(0);

            _playWasClicked = true;

            while (_sceneClip.isPlaying) {
                yield return null;
            }

            Main.main.GotoNextScene();
        }

        private bool _playWasClicked = false;

      
      
        /// <summary>
        /// Unlike NavigateToNextScene it does not start _sceneClip; it only waits if that clip is
        /// already playing.
        /// </summary>
        IEnumerator NavigateToCinemaScene(){

            if(_playWasClicked == true) {
                yield break;
            }
            _playWasClicked = true;
          
            while (_sceneClip.isPlaying) {
                yield return null;
            }

            Main.main.GotoSpecificExternalScene("CinemaScene");
        }
    }
}
