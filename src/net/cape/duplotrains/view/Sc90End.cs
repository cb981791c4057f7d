/*
 * Plays the end station. It makes sure the shared train and drive controls exist, drives the train
 * in beside trainRefPos and plays the driver's exit animation. It then moves the camera through
 * its positions and changes scene. All of this runs in one timed coroutine, about 9.5 seconds from
 * the drive-in to the scene change.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using net.cape.duplotrains.view;
using GartaTec;

namespace net.cape.duplotrains.view
{

    public class Sc90End : SceneBase
    {

        public FlashMovieClip mainAnim;
        public Transform trainRefPos;

        public CameraPositionManager camMan;

        private bool isDrivingOut;
        private bool isContinuing;
        /// <summary>
        /// Multiplies Config.trainScale for this scene only.
        /// </summary>
        public float sceneTrainScale = 1.5f;

        IEnumerator MoveOnToNextScene() {

            isContinuing = true;

            yield return new WaitForSeconds(0.5f);

            TrainManager.instance.transform.parent = null;

            Main.main.GotoNextScene();

        }

        override public void StartScene() {

            StartCoroutine("LoadTheTrain");

        }

        IEnumerator LoadTheTrain() {

            CapeAnalytics.LogEvent("EndStation started");
            
            camMan.MoveCameraToPosition("start", 0);

            if(TrainManager.instance == null) {
                Application.LoadLevelAdditive("TrainAndCarriages");
                while(TrainManager.instance == null) {
                  yield return null;
                }
                // A train built here gets locomotive type 3, which takes the shorter exit branch
                // below.
                TrainManager.instance.loco.locomotiveType = 3;
                TrainManager.instance.loco.RefreshWagon();
            }


            Debug.Log("Loaded carriages");

            Debug.Log("Loaded selector");

            if(DriveControls.instance == null) {
                Application.LoadLevelAdditive("DriveControls");
            }
            while(DriveControls.instance == null) {
                yield return null;
            }

            sceneIsReadyForDisplay = true;

            mainAnim.play("idle");

            camMan.MoveCameraToPosition("highfive", 5);

            Debug.Log("Now i got the train");

            TrainManager.instance.transform.parent = trainRefPos;
            TrainManager.instance.gameObject.SetActive(true);
            TrainManager.instance.ResetPositions();
            TrainManager.instance.transform.localPosition = Vector3.zero;
            TrainManager.instance.transform.localScale = Vector3.one * Config.trainScale * sceneTrainScale;


            TrainManager.instance.loco.SetDriverGuyAppear(true);
            // The train starts 400 units left of trainRefPos and tweens 500 units right over 2 s,
            // ending 100 units right of it.
            TrainManager.instance.transform.localPosition = TrainManager.instance.transform.localPosition + new Vector3(-400, 0, 0);

            Vector3 pos = TrainManager.instance.transform.localPosition;
            pos.x += 500;
            iTween.MoveTo(TrainManager.instance.gameObject, iTween.Hash("position", pos, "time", 2f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));

            TrainManager.instance.curTrainSpeed = 0;
            TrainManager.instance.StopTrain(true);


            yield return new WaitForSeconds(2);

            // For type 3 the exit starts at once with exitTrain2; any other type first waits for
            // the driver's disappear animation and plays exitTrain before exitTrain2.
            if(TrainManager.instance.loco.locomotiveType == 3) {
                TrainManager.instance.loco.SetDriverGuyAppear(false);
                mainAnim.play("exitTrain2", false, false);
            } else {
                TrainManager.instance.loco.SetDriverGuyAppear(false);
                while(TrainManager.instance.loco.driverGuy.isPlaying) {
                    yield return null;
                }            
                mainAnim.play("exitTrain", false, false);
                mainAnim.playQueued("exitTrain2", false, false);
            }

            yield return new WaitForSeconds(3);

            camMan.MoveCameraToPosition("endscene", 5);

            yield return new WaitForSeconds(4);

            StartCoroutine(MoveOnToNextScene());

        }

        override public void TearDownScene() {
        }

    }

}
