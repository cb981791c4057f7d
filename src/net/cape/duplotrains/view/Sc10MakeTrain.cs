/*
 * Runs the train-building scene. It makes sure the shared train and drive controls exist, plays an
 * intro that brings the train to the platform, then lets the child fill wagon slots from the
 * carriage selector, either by dragging a wagon onto the train or by tapping it so it flies to the
 * next open slot. Both paths set a wagon type, may slide the train forward, and call
 * RefreshWagonHilites, which keeps one open slot and picks the camera and drag scale. Once the
 * train reports itself configured, CheckIfTrainIsReady arms Update, which leaves the scene when
 * the train passes local x 3000.
 */
using System;
using System.Collections;
using UnityEngine;
using View;
using Component = UnityEngine.Component;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;
using Vector3 = UnityEngine.Vector3;
using GartaTec;

namespace net.cape.duplotrains.view
{
    public class Sc10MakeTrain : SceneBase
    {
        /// <summary>
        /// Extra factor for this scene only: the train's scale becomes Config.trainScale times this
        /// value, so the default 1.5 draws it half again as large as in the crane scenes, which use
        /// Config.trainScale alone.
        /// </summary>
        public float sceneTrainScale = 1.5f;
        public FlashMovieClip mainAnim;
        public Transform trainRefPos;

        public CameraPositionManager camMan;
        public Sc10CarriageSelector carriageSelect;
        public FlashMovieClip stopLight;
        public FlashSoundEventHandler soundHandler;
        public FlashMovieClip jumpingLightAnim;

        /// <summary>
        /// isDrivingOut arms the distance check in Update. isContinuing is set by MoveOnToNextScene
        /// so that the check starts that coroutine only once while Update keeps running through its
        /// half-second wait.
        /// </summary>
        private bool isDrivingOut;
        private bool isContinuing;

        private int buildSceneCameraId;
        /// <summary>
        /// Number of the next jumping-light animation. It only rises from 1 to 3, so jump1 and
        /// jump2 each play at most once per run.
        /// </summary>
        private int jumpid = 1;

        /// <summary>
        /// Scale of a dragged or flying wagon near the train. It is 1.8 minus 0.2 per filled slot,
        /// so three filled slots give 1.2.
        /// </summary>
        private Vector3 targetDragScaleHack = Vector3.one*1.8f;

        private TrainWagon curDragWag;
        private float dragtime;

        private Vector3 dragscl;

        void Update()
        {
            if(isDrivingOut)
            {
                // Local x is measured from trainRefPos, where the train starts at zero.
                if(!isContinuing)
                if (TrainManager.instance.transform.localPosition.x > 3000)
                {
                    StartCoroutine(MoveOnToNextScene());
                }

                if(hint.GetCurrentHintID() == "hint_speedhandle")
                if (DriveControls.instance.speedHandle.curValue > 0)
                {
                    hint.Stop();
                }
            }

        }

        IEnumerator MoveOnToNextScene()
        {
            isContinuing = true;
            DriveControls.instance.Hide();
            yield return new WaitForSeconds(0.5f);

            // Detaches the shared train from this scene's reference point. Each scene's
            // LoadTheTrain reparents the same TrainManager.instance to its own trainRefPos.
            TrainManager.instance.transform.parent = null;
            Main.main.GotoNextScene();
        }


        public override void StartScene()
        {
            StartCoroutine("LoadTheTrain");
        }

        public override void TearDownScene()
        {
            // Removes the locomotive and wagon subscriptions made in LoadTheTrain, so the shared
            // train objects stop calling into this scene.
            TrainManager.instance.SetWagonsConfigurable(false);
            TrainManager.instance.loco.OnLocomotiveConfigureTouch -= HandleOnLocomotiveConfigureTouch;
            foreach (var tw in TrainManager.instance.wagons)
            {
                tw.OnWagonDragged -= HandleOnWagonDragged;
            }
            
        }

        IEnumerator LoadTheTrain()
        {
            CapeAnalytics.LogEvent("IntroScreen started");
            carriageSelect.SetOpen(false, false);
            camMan.MoveCameraToPosition("start", 0);

            // --- load model
            if (TrainManager.instance == null)
            {
                Application.LoadLevelAdditive("TrainAndCarriages");
            }
            while (TrainManager.instance == null)
            {
                yield return null;
            }
            Debug.Log("Loaded carriages");

            Debug.Log("Loaded selector");
            // --- load drivesControls

            if (DriveControls.instance == null)
            {
                Application.LoadLevelAdditive("DriveControls");
            }
            while (DriveControls.instance == null)
            {
                yield return null;
            }
            Main.main.ShowBackButton();

            TrainManager.instance.loco.OnLocomotiveConfigureTouch += HandleOnLocomotiveConfigureTouch;
            foreach (var tw in TrainManager.instance.wagons)
            {
                tw.OnWagonDragged += HandleOnWagonDragged;
            }

            sceneIsReadyForDisplay = true;

            Debug.Log("Now i got the train");

            // Parents the train to this scene's reference point, resets it and places it at the
            // local origin.
            TrainManager.instance.transform.parent = trainRefPos;
            TrainManager.instance.gameObject.SetActive(true);

            TrainManager.instance.ResetPositions();
            TrainManager.instance.ResetCarriages();

            TrainManager.instance.transform.localPosition = Vector3.zero;
            TrainManager.instance.transform.localScale = Vector3.one*Config.trainScale*sceneTrainScale;
            TrainManager.instance.loco.configure = false;

            DriveControls.instance.SetSpeed(0);
            stopLight.gotoAndStop("red");
            carriageSelect.InitCarraigeSelect();

            mainAnim.play("enterperron", false, false);
            while (mainAnim.isPlaying)
            {
                yield return null;
            }
            camMan.MoveCameraToPosition("getintotrain", 1);

            mainAnim.play("gointotrain", false, false);
            while (mainAnim.isPlaying)
            {
                yield return null;
            }

            if (hint)
                hint.Begin();
            yield return null;

            TrainManager.instance.loco.SetDriverGuyAppear(true);
            yield return new WaitForSeconds(0.3f);

            // The train slides 1300 local units in 3 seconds, with the start and stop sounds at 0
            // s and 1 s. The 3-second wait lets the slide end before the selector opens and its
            // events are subscribed.
            camMan.MoveCameraToPosition("buildscene0", 3);
            yield return new WaitForSeconds(0.1f);
            Vector3 pos = TrainManager.instance.transform.localPosition;
            pos.x += 1300;
            iTween.MoveTo(TrainManager.instance.gameObject,
                iTween.Hash("position", pos, "time", 3f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));

            mainAnim.play("guyInTrain", false, false);
            soundHandler.PlaySoundWithDelay("trainstart", 0f);
            soundHandler.PlaySoundWithDelay("trainstop", 1f);
            yield return new WaitForSeconds(3f);

            CapeAnalytics.LogEvent("BuildTrain started");
            carriageSelect.SetOpen(true, false);
            carriageSelect.OnCarriageSelectorDragging += HandleOnCarriageSelectorDragging;
            carriageSelect.OnCarriageSelectorDropItem += HandleOnCarriageSelectorDropItem;
            carriageSelect.OnCarriageSelectorClicked += HandleOnCarriageSelectorClicked;
            carriageSelect.OnCarriageSelectorDown += HandleOnCarriageSelectorDown;
            TrainManager.instance.loco.configure = true;
            RefreshWagonHilites();
        }


        /// <summary>
        /// Walks the wagons in list order, keeping the previous wagon's type in t, which starts as
        /// locomotive. A wagon after an empty or hidden one becomes hidden, and a hidden wagon
        /// after a filled one becomes undefined, the open slot. Example: crates, undefined,
        /// undefined becomes crates, open, hidden. That is one filled slot, so the camera goes to
        /// buildscene1 and the drag scale becomes 1.6. Open slots show their big highlight; hidden
        /// ones lose it and can't be dragged.
        /// </summary>
        private void RefreshWagonHilites()
        {
            var t = TrainWagon.EWagonType.locomotive;
            buildSceneCameraId = 0;
            foreach (var tw in TrainManager.instance.wagons)
            {
                if(t == TrainWagon.EWagonType.undefined || t == TrainWagon.EWagonType.hidden)
                {
                    tw.wagonType = TrainWagon.EWagonType.hidden;
                }else if(tw.wagonType == TrainWagon.EWagonType.hidden)
                {
                    tw.wagonType = TrainWagon.EWagonType.undefined;
                }
                if(tw.wagonType != TrainWagon.EWagonType.undefined && tw.wagonType != TrainWagon.EWagonType.hidden)
                {
                    ++buildSceneCameraId;
                }

                t = tw.wagonType;
                if (tw.wagonType == TrainWagon.EWagonType.hidden)
                {
                    tw.hiliteBig.gameObject.SetActive(false);
                    tw.dragtrain = false;
                }
                else if (tw.wagonType == TrainWagon.EWagonType.undefined)
                {
                    tw.hiliteBig.gameObject.SetActive(true);
                }
            }
            targetDragScaleHack = Vector3.one*(1.8f - buildSceneCameraId*0.2f);
            camMan.MoveCameraToPosition("buildscene" + buildSceneCameraId, 3);
            // jump1 plays when the second slot is filled and jump2 when the third is; jumpid keeps
            // later refreshes from replaying them.
            if (buildSceneCameraId == 2 && jumpid == 1)
            {
                jumpingLightAnim.play("jump" + jumpid, false, false);
                ++jumpid;
            }
            if (buildSceneCameraId == 3 && jumpid == 2)
            {
                jumpingLightAnim.play("jump" + jumpid, false, false);
                ++jumpid;

            }
        }

        private void HandleOnWagonDragged(Touchable t)
        {
            hint.SetHintActive("hint_Traindrag", false);
            hint.SetHintActive("hint_locomotivetap", false);

        }

        private void HandleOnLocomotiveConfigureTouch(Touchable t)
        {
            soundHandler.SoundEventReceived("attachwag", t.GetComponent<FlashMovieClip>());
            hint.SetHintActive("hint_locomotivetap", false);
            hint.SetHintActive("Hint_panelDragWagon", true);
        }

        private void HandleOnCarriageSelectorDown(TrainWagon tw)
        {
            if (tw.isTouchable)
            {
                soundHandler.SoundEventReceived("clickwag", tw.GetComponent<FlashMovieClip>());
            }
        }

        /// <summary>
        /// Each non-hidden train wagon is projected onto the dragged wagon's plane and compared by
        /// x and y only. The first wagon in list order within 500 units takes the dropped type,
        /// even if it was already filled. Hit or miss, the dropped item returns to the selector at
        /// unit scale.
        /// </summary>
        private void HandleOnCarriageSelectorDropItem(TrainWagon dtw)
        {
            print("Dropped train carriage onto scene maybe.... // find otu....");
            for (int i = 0; i < TrainManager.instance.wagons.Count; ++i)
            {
                var tw = TrainManager.instance.wagons[i];

                if (tw._wagonType == TrainWagon.EWagonType.hidden)
                {
                    continue;
                }
                var newpos = dtw.GetPositionOnTargetPlane(tw.transform.position);
                Debug.DrawRay(newpos, new Vector3(0, 0, -100), Color.blue, 10f);
                Debug.DrawRay(tw.transform.position, new Vector3(0, 0, -100), Color.red, 10f);

                var dif = newpos - tw.transform.position;
                dif.z = 0;

                print("tw: "+tw.name+" "+dif.magnitude);
                if (dif.magnitude < 500)
                {
                    hint.SetHintActive("hint_locomotivetap", false);
                    hint.SetHintActive("Hint_panelDragWagon", false);

                    if (tw.wagonType == TrainWagon.EWagonType.undefined)
                    {
                        // Filling the open slot slides the train forward, except when that slot is
                        // the last wagon in the list.
                        if (i < TrainManager.instance.wagons.Count - 1)
                        {
                            MoveTrainForward();
                        }
                    }

                    tw.wagonType = dtw.wagonType;
                    soundHandler.SoundEventReceived("attachwag", tw.GetComponent<FlashMovieClip>());
                    hint.SetHintActive("Hint_panelDragWagon", false);
                    RefreshWagonHilites();

                    break;
                }
            }

            dtw.transform.localScale = new Vector3(1f,1f,1f);
            dtw.ReturnToPreDragPosition();
            curDragWag = null;

            CheckIfTrainIsReady();

            carriageSelect.Organize();
        }

        /// <summary>
        /// Acts only once TrainManager.isConfigured is true: the selector closes, dragging stops,
        /// the signal turns green and isDrivingOut arms the exit check in Update.
        /// </summary>
        private void CheckIfTrainIsReady()
        {
            if (TrainManager.instance.isConfigured)
            {
                DriveControls.instance.Show();
                carriageSelect.SetOpen(false, false);

                TrainManager.instance.SetTrainDragable(false);
                stopLight.gotoAndStop("green");
                TrainManager.instance.HookUpDrivePanel();
                isDrivingOut = true;

                hint.SetHintActive("Hint_panelDragWagon", false);
                hint.SetHintActive("hint_locomotivetap", false);
                hint.SetHintActive("hint_speedhandle", true);
                hint.Reset();
            }
            
        }

        /// <summary>
        /// A tapped wagon goes to the first undefined wagon, which after RefreshWagonHilites is the
        /// single open slot. If no slot is undefined, nothing happens.
        /// </summary>
        private void HandleOnCarriageSelectorClicked(TrainWagon dtw)
        {
            for (int i = 0; i < TrainManager.instance.wagons.Count; ++i)
            {
                var tw = TrainManager.instance.wagons[i];

                if (tw.wagonType != TrainWagon.EWagonType.undefined)
                {
                    continue;
                }


                hint.SetHintActive("hint_locomotivetap", false);
                hint.SetHintActive("Hint_panelDragWagon", true);
                hint.Reset();

                StartCoroutine(FlyWagonToTrain(dtw, tw, i < TrainManager.instance.wagons.Count - 1));
                break;
            }
        }

        IEnumerator FlyWagonToTrain(TrainWagon dtw, TrainWagon tw, bool moveTrainForward)
        {
            carriageSelect.SetPanelEnabled(false);
            Vector3 origscale = dtw.transform.localScale;

            Vector3 dscale = targetDragScaleHack;
            dscale += Vector3.one;

            iTween.ScaleTo(dtw.gameObject, iTween.Hash("scale", dscale, "time", 1, "easetype", iTween.EaseType.easeInOutCubic));
            soundHandler.SoundEventReceived("whosh", tw.GetComponent<FlashMovieClip>());

            
            float tim = 0;
            // For one second, each frame covers min(1, deltaTime*4) of the remaining distance. At
            // 60 frames per second that is about 6.7 percent per frame, an easing that slows as it
            // nears the slot. The panel stays disabled throughout, so no second flight can start.
            while (tim < 1f)
            {
                Vector3 pos = dtw.transform.position;
                pos += (tw.transform.position - dtw.transform.position) * Mathf.Min(1f, Time.deltaTime * 4f);

                dtw.transform.position = pos;
                tim += Time.deltaTime;
                yield return null;
            }
            // iTween removes its component when the scale tween ends, so this waits for the full
            // one-second scaling.
            while (dtw.gameObject.GetComponent<iTween>() != null)
            {
                yield return null;
            }
            // The type must be set before RefreshWagonHilites so the refresh counts this slot as
            // filled and opens the next one.
            tw.wagonType = dtw.wagonType;
            if (moveTrainForward)
            {
                MoveTrainForward();
            }

            RefreshWagonHilites();
            CheckIfTrainIsReady();

            yield return null;
            yield return null;

            soundHandler.SoundEventReceived("attachwag", tw.GetComponent<FlashMovieClip>());

            dtw.transform.localScale = origscale;
            dtw.ReturnToPreDragPosition();
            carriageSelect.Organize();
            carriageSelect.SetPanelEnabled(true);
        }

        /// <summary>
        /// Moves 800 units along world x in 2 seconds; without islocal, iTween treats the target as
        /// a world position.
        /// </summary>
        private void MoveTrainForward()
        {
            Vector3 pos = TrainManager.instance.transform.position + new Vector3(800, 0, 0);
            iTween.MoveTo(TrainManager.instance.gameObject,
                iTween.Hash("position", pos, "time", 2, "easetype", iTween.EaseType.easeInOutCubic));
            soundHandler.PlaySoundWithDelay("trainstart", 0f);
            soundHandler.PlaySoundWithDelay("trainstop", .5f);
        }

        /// <summary>
        /// Finds the smallest x/y distance from the dragged wagon to any train wagon, hidden ones
        /// included. Within 500 units the wagon takes targetDragScaleHack, but only after the same
        /// wagon has been dragged for more than 0.1 s; otherwise it keeps unit scale.
        /// </summary>
        private void HandleOnCarriageSelectorDragging(TrainWagon dtw)
        {
            float smallestDist = 9999999;
            foreach (var tw in TrainManager.instance.wagons)
            {
                var newpos = dtw.GetPositionOnTargetPlane(tw.transform.position);
                Debug.DrawRay(newpos, new Vector3(0, 0, -100), Color.blue, 10f);
                Debug.DrawRay(tw.transform.position, new Vector3(0, 0, -100), Color.red, 10f);

                var dif = newpos - tw.transform.position;
                dif.z = 0;

                if (dif.magnitude < smallestDist)
                {
                    smallestDist = dif.magnitude;
                }
            }

            if (curDragWag != dtw)
            {
                curDragWag = dtw;
                dragtime = Time.time;
                dragscl = dtw.transform.lossyScale;
            }

            if (smallestDist < 500 && (Time.time - dragtime) > 0.1f)
            {
                dtw.transform.localScale = targetDragScaleHack;
            }
            else
            {
                dtw.transform.localScale = Vector3.one;
            }
        }
    }
}
