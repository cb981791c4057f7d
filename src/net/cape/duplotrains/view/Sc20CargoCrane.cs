/*
 * Runs the crane scene, where the cargo wagons are loaded one after another. If no train exists
 * yet, it loads the shared train and drive controls and gives the slots default cargo types;
 * otherwise it reuses the existing train. Gameroutine drives the train so that each crate slot or
 * big-cargo slot lines up with the crane and plays the crane's unload animation. The child then
 * cycles cargo frames with the crate button until the crane button confirms. The button handlers
 * only set flags that Gameroutine polls, and after the last wagon the signal turns green and
 * Update leaves at local x 3000.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using View;
using Component = UnityEngine.Component;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;
using Vector3 = UnityEngine.Vector3;
using GartaTec;

namespace net.cape.duplotrains.view
{
    public class Sc20CargoCrane : SceneBase
    {
        public Transform trainRefPos;
        public Transform craneRefPos;

        public FlashMovieClip crane;
        public Touchable btnCrane;
        public Touchable btnCrateBox;
        public FlashMovieClip craneBoxMc;
        public FlashMovieClip craneBoxContentsMc;
        public FlashMovieClip craneBigCargo;
        public FlashMovieClip stopLight;
        public FlashSoundEventHandler soundHandler;

        private bool isDrivingOut;
        private bool isContinuing;

        /// <summary>
        /// Set by the touch handlers and consumed by Gameroutine's waiting loops, which poll them
        /// once per frame.
        /// </summary>
        bool crateclick;
        bool craneClick;

        void Update()
        {
            if (isDrivingOut)
            {
                // isContinuing stops Update from starting MoveOnToNextScene again during its
                // half-second wait.
                if (!isContinuing)
                if (TrainManager.instance.transform.localPosition.x > 3000)
                {
                    StartCoroutine(MoveOnToNextScene());
                }
            }
        }

        IEnumerator MoveOnToNextScene()
        {
            isContinuing = true;
            DriveControls.instance.Hide();
            yield return new WaitForSeconds(0.5f);

            // The shared train is unparented before the scene changes; each scene reparents it
            // when it starts.
            TrainManager.instance.transform.parent = null;
            Main.main.GotoNextScene();
        }

        public override void StartScene()
        {
            StartCoroutine("LoadTheTrain");
        }

        IEnumerator LoadTheTrain()
        {
            // Without an existing TrainManager, the train is loaded and given a default load:
            // every undefined wagon becomes crates and the third wagon becomes simple. The wagon
            // list must therefore hold at least three entries.
            if (TrainManager.instance == null)
            {
                // --- load model
                if (TrainManager.instance == null)
                {
                    Application.LoadLevelAdditive("TrainAndCarriages");
                }
                while (TrainManager.instance == null)
                {
                    yield return null;
                }
                TrainManager.instance.SetWagonsConfigurable(false);
                TrainManager.instance.SetTrainDragable(false);
                TrainManager.instance.ResetCarriages();
                // --- load drivesControls

                if (DriveControls.instance == null)
                {
                    Application.LoadLevelAdditive("DriveControls");
                }
                while (DriveControls.instance == null)
                {
                    yield return null;
                }
                TrainManager.instance.HookUpDrivePanel();

                foreach (var tw in TrainManager.instance.wagons)
                {
                    if(tw.wagonType == TrainWagon.EWagonType.undefined)
                    {
                        tw.wagonType = TrainWagon.EWagonType.crates;
                    }
                }
                TrainManager.instance.wagons[2].wagonType = TrainWagon.EWagonType.simple;


            }

            sceneIsReadyForDisplay = true;
            TrainManager train = TrainManager.instance;
            // Uses the base Config.trainScale, without the build scene's extra factor.
            train.transform.parent = trainRefPos;
            train.transform.localPosition = Vector3.zero;
            train.transform.localScale = Vector3.one * Config.trainScale;
            btnCrane.OnTouchUp += HandleBtnCraneOnTouchUp;
            btnCrateBox.OnTouchUp += HandleBtnCrateBoxOnTouchUp;
            StartCoroutine("Gameroutine");
        }

        /// <summary>
        /// Only raises crateclick and moves the hint to the crane; Gameroutine advances the cargo
        /// frame.
        /// </summary>
        private void HandleBtnCrateBoxOnTouchUp(Touchable t, bool hasbeendragging)
        {
            hint.SetHintActive("hint_cranetap", true);
            hint.SetHintActive("hint_cargotap", false);
            print("Click crate");
            crateclick = true;
        }

        private void HandleBtnCraneOnTouchUp(Touchable t, bool hasbeendragging)
        {
            hint.SetHintActive("hint_cranetap", false);
            hint.SetHintActive("hint_cargotap", false);
            print("Clickcrane");
            craneClick = true;
        }


        /// <summary>
        /// wagid walks the wagon list once from front to back, skipping wagons that are neither
        /// crates nor simple.
        /// </summary>
        IEnumerator Gameroutine()
        {
            CapeAnalytics.LogEvent("LoadCargo started");
            int wagid = 0;
            TrainManager tman = TrainManager.instance;

            DriveControls.instance.SetSpeed(0);
            tman.StopTrain(true);
            stopLight.gotoAndStop("red");

            // The first drive passes false and 3; every later drive passes true and 1.
            bool doTrainAccellerate = false;
            while (true)
            {
                TrainWagon tw = tman.wagons[wagid];

                while (tw.wagonType != TrainWagon.EWagonType.crates && tw.wagonType != TrainWagon.EWagonType.simple)
                {
                    ++wagid;
                    if (wagid >= tman.wagons.Count)
                        break;
                    tw = tman.wagons[wagid];
                }
                if (wagid >= tman.wagons.Count)
                    break;

                if (tw.wagonType == TrainWagon.EWagonType.crates)
                {
                    // Crate wagons get two stops: t 0 for the front crate and t 1 for the back.
                    for (int t = 0; t < 2; ++t)
                    {
                        var boxfmc = t == 0 ? tw.cargoFront : tw.cargoBack;
                        var boxfmcContents = t == 0 ? tw.cargoFrontContents : tw.cargoBackContents;
                        Vector3 cratepos = boxfmc.transform.position;
                        // The crate ends 62 units left of craneRefPos (70 left, plus 8). Example:
                        // crane at x 500 and crate at 300 give cranePos 430 and an offset of 138,
                        // so the crate moves to 438.
                        Vector3 cranePos = craneRefPos.transform.position - new Vector3(70, 0, 0);
                        Vector3 tpos = tman.transform.position;

                        float off = cranePos.x - cratepos.x + 8;
                        tpos.x += off;

                        TrainManager.instance.DriveToXpos(tpos.x, doTrainAccellerate, (doTrainAccellerate ? 1 : 3));
                        doTrainAccellerate = true;
                        TrainManager.instance.StartSound();
                        // The crane animations start only after hasArrived turns true.
                        while (!TrainManager.instance.hasArrived)
                        {
                            yield return null;
                        }

                        crane.play("section_off", false, false);

                        while (crane.isPlaying)
                            yield return null;

                        craneBoxContentsMc.visible = false;
                        boxfmc.visible = false;

                        crane.play("section_off_toggle", false, false);

                        while (crane.isPlaying)
                            yield return null;

                        // Cleared after the unload animations, so a crane tap made while they play
                        // doesn't skip the choice.
                        craneClick = false;
                        crateclick = false;
                        craneBoxContentsMc.visible = true;
                        craneBoxContentsMc.triggerSoundEventsOnCurrentFrame();

                        if (hint)
                            hint.Begin();

                        hint.SetHintActive("hint_cargotap", true);

                        while (!craneClick)
                        {
                            yield return null;
                            if (crateclick)
                            {
                                hint.SetHintActive("hint_cranetap", true);
                                // Advances to the next frame and wraps to 0; with 4 frames, frame
                                // 3 goes to 0.
                                float frm = (craneBoxContentsMc.curFrame + 1)%craneBoxContentsMc.numFrames;
                                craneBoxContentsMc.gotoAndStop((int) frm);
                                craneBoxContentsMc.triggerSoundEventsOnCurrentFrame();
                                crateclick = false;
                            }
                        }
                        hint.Stop();

                        crane.play("section_on", false, false);
                        while (crane.isPlaying)
                            yield return null;

                        boxfmc.visible = true;
                        // The chosen frame is copied to the wagon's crate and stored as that
                        // slot's cargo id.
                        boxfmcContents.gotoAndStop((int) craneBoxContentsMc.curFrame);
                        if (t == 0)
                        {
                            tw.cargoFrontId = (int) craneBoxContentsMc.curFrame;
                        }
                        else
                        {
                            tw.cargoBackId = (int) craneBoxContentsMc.curFrame;
                        }
                        boxfmcContents.visible = true;

                        crane.play("section_on_toggle", false, false);
                        while (crane.isPlaying)
                            yield return null;
                    }
                }
                else if (tw.wagonType == TrainWagon.EWagonType.simple)
                {
                    var boxfmc = tw.bigCargo;
                    Vector3 cratepos = boxfmc.transform.position;
                    Vector3 cranePos = craneRefPos.transform.position;
                    Vector3 tpos = tman.transform.position;

                    // Big cargo ends 8 units left of craneRefPos, with no 70-unit shift.
                    float off = cranePos.x - cratepos.x - 8;
                    tpos.x += off;

                    TrainManager.instance.DriveToXpos(tpos.x, doTrainAccellerate, (doTrainAccellerate ? 1 : 3));
                    doTrainAccellerate = true;
                    TrainManager.instance.StartSound();
                    while (!tman.hasArrived)
                    {
                        yield return null;
                    }

                    crane.play("big_off", false, false);

                    while (crane.isPlaying)
                        yield return null;

                    boxfmc.visible = false;
                    craneBigCargo.triggerSoundEventsOnCurrentFrame();

                    crane.play("big_off_toggle", false, false);

                    while (crane.isPlaying)
                        yield return null;

                    craneClick = false;
                    crateclick = false;
                    craneBoxContentsMc.visible = true;

                    if (hint)
                        hint.Begin();

                    hint.SetHintActive("hint_cargotap", true);

                    while (!craneClick)
                    {
                        yield return null;
                        if (crateclick)
                        {
                            hint.SetHintActive("hint_cranetap", true);
                            // Same wrap-around cycling, here on the crane's big cargo.
                            float frm = (craneBigCargo.curFrame + 1)%craneBigCargo.numFrames;
                            craneBigCargo.gotoAndStop((int) frm);
                            craneBigCargo.triggerSoundEventsOnCurrentFrame();
                            crateclick = false;
                        }
                    }
                    hint.Stop();
                    crane.play("big_on", false, false);
                    while (crane.isPlaying)
                        yield return null;

                    boxfmc.visible = true; 
                    // The wagon's big cargo shows the frame chosen on the crane.
                    boxfmc.gotoAndStop((int) craneBigCargo.curFrame);

                    boxfmc.visible = true;

                    crane.play("big_on_toggle", false, false);
                    while (crane.isPlaying)
                        yield return null;
                }

                // Ends after the last wagon; otherwise waits a frame and searches from the next
                // index.
                ++wagid;
                if (wagid >= tman.wagons.Count)
                    break;

                yield return null;
            }

            hint.SetHintActive(string.Empty, true);
            // The green light and isDrivingOut hand control to the drive controls and the exit
            // check in Update.
            stopLight.gotoAndStop("green");
            isDrivingOut = true;
            DriveControls.instance.Show();
        }
    }
}
