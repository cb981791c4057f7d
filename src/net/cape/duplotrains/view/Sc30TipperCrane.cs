/*
 * Runs the tipper scene, where each tipper wagon is driven under craneRefPos and filled in two
 * taps. If no train exists, it loads the shared train and drive controls and makes every undefined
 * wagon a tipper. For each tipper, Gameroutine waits for the train to arrive, then twice waits for
 * a tap on the tipper button and plays its start and tiltdown animations along with a fill
 * animation on the wagon. Afterwards the signal turns green and Update moves on when the train
 * passes local x 3000.
 */
using System.Collections;
using System.Collections.Generic;using UnityEngine;
using View;
using GartaTec;

namespace net.cape.duplotrains.view
{
    public class Sc30TipperCrane : SceneBase {


        public Transform trainRefPos;
        public Transform craneRefPos;

        public FlashMovieClip tipper;
        public FlashMovieClip stoplight;
        public Touchable btnTipper;

        private bool isDrivingOut = false;
        private bool isContinuing = false;

        /// <summary>
        /// Set by the button handler and polled each frame by Gameroutine, which clears it before
        /// each wait.
        /// </summary>
        bool tipperClicked = false;

		void Update () {
            if (isDrivingOut)
            {
                // isContinuing keeps MoveOnToNextScene from starting again while it waits half a
                // second.
                if(!isContinuing)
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

            TrainManager.instance.transform.parent = null;
            Main.main.GotoNextScene();
        }

        public override void StartScene()
        {
            StartCoroutine("LoadTheTrain");
        }

        IEnumerator LoadTheTrain()
        {
            if (TrainManager.instance == null)
            {
                // --- load model
                Application.LoadLevelAdditive("TrainAndCarriages");

                while (TrainManager.instance == null)
                {
                    yield return null;
                }

                TrainManager.instance.ResetCarriages();
                TrainManager.instance.SetWagonsConfigurable(false);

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
                    if (tw.wagonType == TrainWagon.EWagonType.undefined)
                    {
                        tw.wagonType = TrainWagon.EWagonType.tipper;
                    }
                }
            }
            sceneIsReadyForDisplay = true;
            var train = TrainManager.instance;
            // Parents the reused or newly loaded train to this scene's reference at the base
            // scale.
            train.transform.parent = trainRefPos;
            train.transform.localPosition = Vector3.zero;
            train.transform.localScale = Vector3.one * Config.trainScale;
            btnTipper.OnTouchUp += HandleBtnTipperOnTouchUp;
            StartCoroutine("Gameroutine");
        }

        private void HandleBtnTipperOnTouchUp(Touchable t, bool hasbeendragging)
        {
            tipperClicked = true;
            print("Click tipper");

        }

        IEnumerator Gameroutine()
        {
            CapeAnalytics.LogEvent("Tipper started");
            int wagid = 0;
            var tman = TrainManager.instance;
            stoplight.gotoAndStop("red");
            DriveControls.instance.SetSpeed(0);
            tman.StopTrain(false);

            bool doTrainAccellerate = false;
            while (true)
            {
                var tw = tman.wagons[wagid];

                // Skips wagons that aren't tippers; running past the end of the list finishes the
                // routine.
                while (tw.wagonType != TrainWagon.EWagonType.tipper)
                {
                    ++wagid;
                    if (wagid >= tman.wagons.Count)
                        break;
                    tw = tman.wagons[wagid];
                }
                if (wagid >= tman.wagons.Count)
                    break;


                // Shifts the train's world x by the gap between craneRefPos and the wagon, so the
                // wagon stops under it. Example: crane at 600 and wagon at 250 move the train by
                // 350.
                Vector3 tipperRefPos = craneRefPos.transform.position;
                Vector3 off = tipperRefPos - tw.transform.position ;
                Vector3 tpos = tman.transform.position;
                tpos.x += off.x;

                TrainManager.instance.DriveToXpos(tpos.x, doTrainAccellerate, 3);
                doTrainAccellerate = true;

                var fmc = btnTipper.GetComponent<FlashMovieClip>();

                // The signal stays green while the train moves and turns red on arrival.
                fmc.gotoAndStop("hold");
                stoplight.gotoAndStop("green");

                while (!tman.hasArrived)
                {
                    yield return null;
                }
                hint.Begin();
                stoplight.gotoAndStop("red");
                // Cleared only after arrival, so taps during the drive are ignored.
                tipperClicked = false;

                while (!tipperClicked)
                {
                    yield return null;
                }

                hint.Stop();

                fmc.play("start", false, false);
                while (fmc.isPlaying)
                {
                    yield return null;
                }
                // The first tap plays Fill_anim01 and waits for it to end; the second tap plays
                // Fill_anim02.
                fmc.play("tiltdown", false, false);
                tw.cargoTipper.play("Fill_anim01", false, false);
                while (tw.cargoTipper.isPlaying)
                {
                    yield return null;
                }

                fmc.gotoAndStop("hold");
                tipperClicked = false;
                hint.Begin();
                while (!tipperClicked)
                {
                    yield return null;
                }

                hint.Stop();

                fmc = btnTipper.GetComponent<FlashMovieClip>();
                fmc.play("start", false, false);
                while (fmc.isPlaying)
                {
                    yield return null;
                }
                fmc.play("tiltdown", false, false);
                tw.cargoTipper.play("Fill_anim02", false, false);
                while (fmc.isPlaying)
                {
                    yield return null;
                }

                ++wagid;
                if (wagid >= tman.wagons.Count)
                    break;

                yield return null;
            }

            hint.Stop();
            isDrivingOut = true;
            stoplight.gotoAndStop("green");
            DriveControls.instance.Show();
        }
    }
}
