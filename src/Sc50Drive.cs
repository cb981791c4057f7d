/*
 * Runs the driving scene. It loads or reuses the shared train and drive controls, places the train
 * on a generated track, and runs a per-frame game loop that keeps the camera following the train.
 * When the locomotive nears the bridge or the obstacle stop position, the loop stops the train,
 * moves the camera and starts the matching puzzle coroutine. It then waits on didTheBridge or
 * didTheObstacle, which those coroutines set when the player finishes, while touch handlers reach
 * the puzzles only through curClickElement and touchedPump. Reaching the last track segment sets
 * isDrivingOut, which Update turns into one scene change, and a parallel coroutine lowers the
 * frame rate when the device can't keep up.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GartaTec;

public class Sc50Drive : SceneBase {

    private bool SKIP_BRIDGE = false;

    private bool SKIP_OBSTACLE = false;
    public Transform trainRefPos;
    public Transform driveFg;

    public DriveSegment bridge;
    public DriveSegment obstacle;
    public FlashMovieClip obstacleFG;
    public FlashMovieClip obstacleGuy;
    public FlashMovieClip pumpWaterMC;
    public FlashMovieClip pumpGasMC;
    public FlashMovieClip obstacleBoomMC;
    public FlashMovieClip meterGas;
    public FlashMovieClip meterWater;
    public FlashMovieClip obstacleStopLight;
    public FlashMovieClip bridgeStopLight;

    public FlashSoundEventHandler soundMan;

    private TrackManager trackMan;
    private bool isDrivingOut;
    private bool isContinuing;
    public BridgeElement[] bridgePieces;

    public CameraPositionManager camPosMan;

    public Transform[] bridgePieceChoicePositions;

    private bool didTheBridge = false;
    private bool didTheObstacle = false;

    public Transform driveSpline;
    private float actoff = 0;
    private int sectionStepId;

    private BridgeElement curClickElement;
    private FlashMovieClip touchedPump;

    /// <summary>
    /// Frame rate the simulation is pinned to; it stays -1 until FramerateAdjust sets it, and while
    /// it is -1 RefreshFollowCamera falls back to Time.deltaTime.
    /// </summary>
    private float fixedFrameRate = -1;

    private void Update() {

        // MoveOnToNextScene sets isContinuing before its first yield, so this starts the coroutine
        // only once even though Update runs every frame.
        if(isDrivingOut && !isContinuing) {
            StartCoroutine(MoveOnToNextScene());
        }

    }

    IEnumerator MoveOnToNextScene() {

        isContinuing = true;
        DriveControls.instance.Hide();

        yield return new WaitForSeconds(0.5f);


        // Detaches the shared train from trainRefPos before the scene changes, so it is no longer
        // part of this scene's hierarchy.
        TrainManager.instance.transform.parent = null;

        Main.main.GotoNextScene();

    }

    override public void StartScene() {

        trackMan = GetComponent<TrackManager>();

        StartCoroutine(LoadTheTrain());
        // Started by name so that Gameroutine can end it with StopCoroutine(string) when the drive
        // is over.
        StartCoroutine("FramerateAdjust");
    }

    /// <summary>
    /// Pins the frame rate to 60 and halves it after five slow one-second windows in a row.
    /// Example: a window closes when summed deltaTime passes 1 s; if it held fewer than 54 frames
    /// (0.9 × 60) it counts as slow, while a normal window resets the count; the fifth slow window
    /// in a row drops the rate to 30, later 15, and nothing raises it again.
    /// </summary>
    IEnumerator FramerateAdjust() {

        // Waits for the train, which LoadTheTrain may still be loading additively.
        while(TrainManager.instance == null) {
            yield return null;
        }

        TrainManager.instance.fixedFrameRate = 60;
        fixedFrameRate = 60;
        Application.targetFrameRate = 60;

        float avgDtime = 0;
        float fcount = 0;
        int toslowcount = 0;

        while(true) {  

            yield return null;
            float dtime = Time.deltaTime;
            avgDtime += dtime;

            fcount++;

            if(avgDtime > 1) {
                // Time beyond the full second is dropped, not carried into the next window.
                avgDtime = 0;
                if(fcount < fixedFrameRate * 0.9f) {
                    toslowcount++;
                    if(toslowcount > 4) {
                        toslowcount = 0;
                        TrainManager.instance.fixedFrameRate = fixedFrameRate = fixedFrameRate / 2;
                        Application.targetFrameRate = (int)fixedFrameRate;
                    }
                } else {
                    toslowcount=0;
                }
                fcount = 0;
            }

        }

    }

    IEnumerator LoadTheTrain() {


        // A train is only loaded and prepared when none exists yet; an existing train keeps its
        // wagons and settings.
        if(TrainManager.instance == null) {

            Application.LoadLevelAdditive("TrainAndCarriages");
            while(TrainManager.instance == null) {
                yield return null;
            }
            TrainManager.instance.ResetCarriages();
            TrainManager.instance.SetWagonsConfigurable(false);


            // DriveControls is loaded only when missing, but the wait below runs either way
            // because an additive load completes on a later frame.
            if(DriveControls.instance == null) {
                Application.LoadLevelAdditive("DriveControls");
            }
            while(DriveControls.instance == null) {
                yield return null;
            }
            TrainManager.instance.HookUpDrivePanel();

            // Any wagon left without a type becomes a tipper.
            foreach(TrainWagon tw in TrainManager.instance.wagons) {
                if(tw.wagonType == TrainWagon.EWagonType.undefined) {
                    tw.wagonType = TrainWagon.EWagonType.tipper;
                }
            }

        }

        TrainManager tman = TrainManager.instance;
        tman.transform.parent = trainRefPos;
        tman.transform.localPosition = Vector3.zero;
        tman.transform.localScale = Vector3.one * Config.trainScale;

        // Places the train on this scene's own spline at 0 until Gameroutine moves it onto the
        // generated track.
        tman.SetDriveSpline(driveSpline.GetComponent<BezierSpline>(), 0);

        StartCoroutine(Gameroutine());

    }

    /// <summary>
    /// Moves the camera x toward a point ahead of the train and leaves y and z untouched. The lead
    /// actoff eases toward four times the train speed: at 60 fps dtime is 1/60, dtime × 20 is 0.33,
    /// so the Max keeps the factor at 1, and actoff closes 1/60 of its gap per call. The camera
    /// then covers dtime × 10 (one sixth) of its remaining distance. At 15 fps dtime × 20 is 1.33,
    /// which enlarges the lead.
    /// </summary>
    void RefreshFollowCamera(bool allowCameraStepback) {

        float dtime = fixedFrameRate < 0 ? Time.deltaTime : 1.0f / fixedFrameRate;

        Vector3 targetPos = Camera.main.transform.position;
        Vector3 curpost = Camera.main.transform.position;

        float targVel = TrainManager.instance.trainSpeed * Mathf.Max(1, dtime * 20) * 4;

        actoff += (targVel - actoff) * dtime;

        targetPos.x = TrainManager.instance.GetTrainCenterPos().x + actoff;

        if(!allowCameraStepback) {
            if(targetPos.x < Camera.main.transform.position.x) {
                targetPos.x = curpost.x;
            }
        }


        curpost += (targetPos - curpost) * dtime * 10;

        Camera.main.transform.position = curpost;

    }

    /// <summary>
    /// Hides every bridge slot and its highlight and sets the light to red; BridgeBuild enables
    /// each slot again as the player fills it.
    /// </summary>
    public void ResetBridge() {

        bridgeStopLight.gotoAndStop("red");
        foreach(BridgeElement be in bridgePieces) {
            be.hilite.gameObject.SetActive(false);
            be.gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// Main loop of the drive. Each frame it updates the camera, ends the drive on the last track
    /// segment and checks whether the locomotive is within brakedistance of a stop position whose
    /// puzzle hasn't been done yet.
    /// </summary>
    IEnumerator Gameroutine() {

        SKIP_BRIDGE = false;
        SKIP_OBSTACLE = false;

        InitializeObstacle();

        TrainManager tman = TrainManager.instance;

        camPosMan.MoveCameraToPosition("start", 0);

        meterGas.gameObject.SetActive(false);
        meterWater.gameObject.SetActive(false);

        DriveControls.instance.Show();

        // The train can only be moved onto the master spline once the track manager has generated
        // it.
        while(!trackMan.IsGenerated()) {
            yield return null;
        }

        BezierSpline bz = trackMan.masterSpline.GetComponent<BezierSpline>();
        // The expression reduces to 0.02 for any non-zero pathLength.
        tman.SetDriveSpline(bz, (bz.pathLength * 0.020f)/bz.pathLength);

        ResetBridge();

        bool allowCameraStepback = true;

        sceneIsReadyForDisplay = true;

        while(true) {

            RefreshFollowCamera(allowCameraStepback);

            if(trackMan.IsOnLastSegment()) {
                break;
            }

            yield return null;

            const float brakedistance = 500;

            if(!SKIP_BRIDGE && !didTheBridge) {

                // Triggers 500 units before the stop position so the train has room to brake;
                // didTheBridge makes this branch run once per scene.
                if(tman.loco.transform.position.x > bridge.stopPosition.position.x - brakedistance) {

                    // Kept so the camera can blend back to this close view after the bridge is
                    // finished.
                    Vector3 camClose = Camera.main.transform.position;

                    Main.main.SetMusic("music_build_loop", 0.2f, true);

                    camPosMan.MoveCameraToPosition("cambuildscene", 3);
                    
                    // From here on the follow camera never pans backwards, including after the
                    // bridge.
                    allowCameraStepback = false;

                    DriveControls.instance.speedHandle.SetSpeed(0);

                    TrainManager.instance.StopTrain(false);

                    TrainManager.instance.Brakesound();

                    // StopTrain(false) brakes gradually; only after braking ends do
                    // StopTrain(true) and DriveToXpos move the train onto the exact stop x.
                    while(TrainManager.instance.isStoppingTrain) {
                        yield return null;
                    }

                    TrainManager.instance.StopTrain(true);

                    TrainManager.instance.DriveToXpos(bridge.stopPosition.position.x, false, 3);

                    DriveControls.instance.Hide();

                    yield return new WaitForSeconds(1);
                    // Started by name; the loop below waits until BridgeBuild sets didTheBridge.
                    StartCoroutine("BridgeBuild");

                    while(!didTheBridge) {
                        yield return null;
                    }

                    Main.main.SetDefaultMusic();

                    camPosMan.MoveCameraToPosition("camBridgeCompleted", 2);

                    yield return new WaitForSeconds(2);
                    // Waits until the player raises the speed handle again, using the drive
                    // controls that BridgeBuild shows when it finishes.
                    while(DriveControls.instance.speedHandle.curValue == 0) { 
                        yield return null;
                    }
                    Vector3 camFar = Camera.main.transform.position;

                    // Blends y and z from the wide completion view back to camClose over about one
                    // second of deltaTime, while x keeps following the train. The blend only
                    // begins once the locomotive is 1000 units past the stop position.
                    float factor = 0;
                    while(factor < 1) {
                        if(tman.loco.transform.position.x < bridge.stopPosition.position.x + 1000) {
                            yield return null;
                        } else {
                            RefreshFollowCamera(allowCameraStepback);
                            factor+=Time.deltaTime;
                            float x = Camera.main.transform.position.x;
                            Vector3 p = Vector3.Lerp(camFar, camClose, factor);
                            p.x = x;
                            Camera.main.transform.position = p;
                            yield return null;
                        }
                    }

                }
            }

            if(!SKIP_OBSTACLE && !didTheObstacle) {

                if(tman.loco.transform.position.x > obstacle.stopPosition.position.x - brakedistance) {

                    DriveControls.instance.Hide();

                    Main.main.SetMusic("music_build_loop", 0.2f, true);
                    allowCameraStepback = false;

                    camPosMan.MoveCameraToPosition("camobstaclescene", 3);

                    TrainManager.instance.Brakesound();
                    TrainManager.instance.StopTrain(false);


                    while(TrainManager.instance.isStoppingTrain) {
                        yield return null;
                    }



                    TrainManager.instance.DriveToXpos(obstacle.stopPosition.position.x, false, 3);

                    // Only the meter matching the obstacle variant is shown: InitializeObstacle
                    // set frame 1 (water meter) for locomotive types 1 and 2 and frame 2 (gas
                    // meter) for any other type.
                    meterGas.gameObject.SetActive((int)obstacleFG.curFrame == 2);
                    meterWater.gameObject.SetActive((int)obstacleFG.curFrame == 1);

                    StartCoroutine(ObstacleDo());
                    CapeAnalytics.LogEvent("Obstacle started");

                    // ObstacleDo sets didTheObstacle once the pump and meter animations have
                    // finished.
                    while(!didTheObstacle) {
                        yield return null;
                    }

                    obstacleStopLight.gotoAndStop("green");

                    DriveControls.instance.Show();

                    Main.main.SetDefaultMusic();
                    camPosMan.MoveCameraToPosition("camgetintotrainobs", 1);

                }
            }

        }

        DriveControls.instance.Hide();
        // Hands over to Update, which starts the scene change.
        isDrivingOut = true;

        StopCoroutine("FramerateAdjust");
        // -1 returns the frame rate to the platform default.
        Application.targetFrameRate = -1;

    }

    /// <summary>
    /// Runs the four-step bridge puzzle, so bridgePieces needs at least four entries, one slot per
    /// step. For each step the slot piece is cloned once per choice position, and clone i shows
    /// frame i as its variant. Whichever clone the player picks, its frame is copied into the slot,
    /// so any choice completes the step.
    /// </summary>
    IEnumerator BridgeBuild() {

        CapeAnalytics.LogEvent("BuildBridge started");
        sectionStepId = 0;

        hint.Begin();
        hint.SetHintActive("hint_bridge", true);

        while(sectionStepId < 4) {

            List<BridgeElement> belist = new List<BridgeElement>();

            BridgeElement src = bridgePieces[sectionStepId];

            for(int i = 0; i < bridgePieceChoicePositions.Length; i++) {

                GameObject gobcpy = Instantiate(src.gameObject) as GameObject;

                gobcpy.SetActive(true);

                gobcpy.transform.localScale = src.gameObject.transform.lossyScale;

                FlashMovieClip fmc = gobcpy.GetComponent<FlashMovieClip>();

                fmc.GetComponent<MeshFilter>().sharedMesh = null;

                fmc.gotoAndStop(i);

                BridgeElement be = gobcpy.GetComponent<BridgeElement>();
                be.OnRelease += HandleOnBridgePieceRelease;
                be.placed = false;

                belist.Add(be);
                Vector3 destpos = bridgePieceChoicePositions[i].position;
                // Each clone starts 800 units above its choice position and drops in, 0.2 s after
                // the clone before it.
                fmc.transform.position = destpos + new Vector3(0, 800, 0);

                iTween.MoveTo(fmc.gameObject, iTween.Hash("position", destpos, "time", 1.0f, "delay", i * 0.20f));

                // The overlay takes the clone's frame so both show the same variant.
                be.overlay.gotoAndStop((int)fmc.curFrame);

                MeshRenderer mr = fmc.GetComponent<MeshRenderer>();
                // Later steps get higher render queues, so their pieces draw over earlier ones,
                // and overlays (3500 and up) draw over pieces (2800 and up).
                mr.sharedMaterial.renderQueue = (2800 + sectionStepId);
                mr = be.overlay.GetComponent<MeshRenderer>();
                mr.sharedMaterial.renderQueue = (3500 + sectionStepId);
            }

            src.hilite.gameObject.SetActive(true);

            curClickElement = null;
            // HandleOnBridgePieceRelease sets curClickElement when the player taps or drops a
            // clone near the slot.
            while(curClickElement == null) {
                yield return null;
            }

            hint.SetHintActive("hint_bridge", false);
            hint.Stop();

            soundMan.SoundEventReceived("bridgefly", curClickElement.GetComponentInChildren<FlashMovieClip>());
            soundMan.PlaySoundWithDelay("bridgeclick", 0.35f);

            BridgeElement dest = bridgePieces[sectionStepId];

            // Three chained tweens: the piece flies onto the slot in 0.3 s, hops 20 units up at
            // 0.3 s and settles back at 0.5 s.
            iTween.MoveTo(curClickElement.gameObject, iTween.Hash("position", dest.transform.position, "time", 0.3f, "easetype", iTween.EaseType.easeOutQuad));

            iTween.MoveTo(curClickElement.gameObject, iTween.Hash(
                                                     "position", dest.transform.position + (Vector3.up * 20), 
                                                     "time", 0.2f, 
                                                     "delay", 0.3f,
                                                     "easetype", iTween.EaseType.easeInCubic));

            iTween.MoveTo(curClickElement.gameObject, iTween.Hash(
                                                     "position", dest.transform.position, 
                                                     "time", 0.2f, 
                                                     "delay", 0.5f,
                                                     "easetype", iTween.EaseType.easeOutCubic));

            // Unchosen clones fly 800 units back up and remain in the scene.
            foreach(BridgeElement be in belist) {
                if(be != curClickElement) {
                    iTween.MoveTo(be.gameObject, iTween.Hash("position", be.transform.position + new Vector3(0, 800, 0), "time", 0.6f, "easetype", iTween.EaseType.easeOutCubic));
                }
            }

            dest.hilite.gameObject.SetActive(false);

            

            // The 0.7 s wait covers the 0.5 s delay plus 0.2 s of the last hop, so the real slot
            // piece appears as the clone lands.
            yield return new WaitForSeconds(0.7f);

            dest.gameObject.SetActive(true);

            FlashMovieClip destfmc = dest.GetComponent<FlashMovieClip>();

            int frame = (int)(curClickElement.GetComponent<FlashMovieClip>().curFrame);
            destfmc.gotoAndStop(frame);

            destfmc.mother.refreshSpecificMesh(destfmc);


            dest.overlay.gotoAndStop(frame);

            dest.overlay.mother.refreshSpecificMesh(dest.overlay);

            curClickElement.gameObject.SetActive(false);

            sectionStepId++;

            yield return null;
        }

        didTheBridge = true;
        bridgeStopLight.gotoAndStop("green");

        DriveControls.instance.Show();

    }

    /// <summary>
    /// A tap selects the released piece at once. A drag selects it only when it is dropped within
    /// 100 units of the current step's slot; otherwise the piece tweens back to
    /// originalUnselectedPos in 0.4 s. Example: a piece dropped 80 units away is accepted, and one
    /// dropped 120 units away returns.
    /// </summary>
    void HandleOnBridgePieceRelease(Touchable t, bool hasbeendragging) {
        
        if(!hasbeendragging) {
            curClickElement = (BridgeElement)t;
            print("Select element " + t.name);
            return;
        }

        BridgeElement be = bridgePieces[sectionStepId];
        Vector3 dif = be.transform.position - t.transform.position;
        if(dif.magnitude < 100) {
            curClickElement = (BridgeElement)t;
        } else {
            BridgeElement bet = (BridgeElement)t;
            iTween.MoveTo(t.gameObject, iTween.Hash("position", bet.originalUnselectedPos, "time", 0.4f, "easetype", iTween.EaseType.easeInOutQuad));
        }
    }

    void HandleOnBridgeBuildElementTouchUp(Touchable t, bool hasbeendragging)
    {
        curClickElement = (BridgeElement)t;
    }

    /// <summary>
    /// Picks the obstacle variant from the locomotive type before driving starts; Gameroutine later
    /// reads this frame to choose the meter.
    /// </summary>
    void InitializeObstacle() {
        didTheObstacle = false;

        if(TrainManager.instance.loco.locomotiveType == 1 ||
            TrainManager.instance.loco.locomotiveType == 2) {
            obstacleFG.gotoAndStop(1);
        } else {
            obstacleFG.gotoAndStop(2);
        }

        obstacleStopLight.gotoAndStop("red");

    }

    /// <summary>
    /// Runs the obstacle puzzle. After the guy's entry animation, which is skipped if he is
    /// inactive, it waits for a touch on a pump or the boom. It then plays that clip's start,
    /// pumping and back sequences, starts the meters once pumping begins, and finishes when the
    /// touched clip and the visible meter have stopped.
    /// </summary>
    IEnumerator ObstacleDo() {

        pumpGasMC.GetComponent<Touchable>().OnTouchUp += HandleOnPumpTouch;
        pumpWaterMC.GetComponent<Touchable>().OnTouchUp += HandleOnPumpTouch;
        obstacleBoomMC.GetComponent<Touchable>().OnTouchUp += HandleOnBoomTouchUp;


        if(obstacleGuy.gameObject.activeSelf) {
            obstacleGuy.play("Enter", false, false);
            obstacleGuy.playQueued("vinkeLoop", false, false);
            obstacleGuy.playQueued("VinkeStop", false, false);
            
            while(obstacleGuy.isPlaying) {
                yield return null;
            }
        }


        hint.Begin();
        hint.SetHintActive("hint_obstacle", true);
        obstacleGuy.play("idle", false, false);


        while(touchedPump == null) {
            yield return null;
        }

        hint.SetHintActive("hint_obstacle", false);

        if(obstacleGuy.gameObject.activeSelf) {
            obstacleGuy.play("click", false, false);
            while(obstacleGuy.isPlaying) {
                yield return null;
            }
            obstacleGuy.playQueued("idle", false, false);
        }


        touchedPump.play("start", false, false);
        if(touchedPump.getAnimationSequence("pumping") != null) {

            touchedPump.playQueued("pumping", false, false);
            touchedPump.playQueued("back", false, false);
        }

        // A clip without a pumping sequence skips this wait, so the meters start right after its
        // start sequence begins.
        while(touchedPump.getAnimationSequence("pumping") != null && touchedPump.curPlayingSequenceName != "pumping") {
            yield return null;
        }

        meterGas.play(string.Empty, false, false);
        meterWater.play(string.Empty, false, false);

        while(touchedPump.isPlaying) {
            yield return null;
        }

        // An inactive meter is excluded, so only the visible one is waited for.
        while(((meterGas.isPlaying && meterGas.gameObject.activeSelf) || (meterWater.isPlaying && meterWater.gameObject.activeSelf))) {
            yield return null;
        }

        meterGas.gameObject.SetActive(false);
        meterWater.gameObject.SetActive(false);

        didTheObstacle = true;

    }

    /// <summary>
    /// The boom is handled like a pump: it becomes touchedPump and plays the same start sequence.
    /// </summary>
    void HandleOnBoomTouchUp(Touchable t, bool hasbeendragging)
    {
        print("Touch da boom");
        touchedPump = t.GetComponent<FlashMovieClip>();
    }

    void HandleOnPumpTouch(Touchable t, bool hasbeendragging)
    {
        print("Touch da pumpa");
        touchedPump = t.GetComponent<FlashMovieClip>();
    }


    

}
