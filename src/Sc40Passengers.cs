/*
 * Runs the boarding round of the train game at a station. LoadTheTrain loads and sets up the
 * shared train and drive controls the first time, then parks the train at this scene's reference
 * point. PreparePassengerLine lines up a few queue passengers who are not already seated.
 * Gameroutine then serves them one at a time: the player taps the head of the queue, taps the
 * puncher arm, and drags the passenger into a seat. The touch handlers only set flags that
 * Gameroutine polls. Once everyone has boarded, the stoplight turns green, and Update moves on to
 * the next scene after the train has driven far enough.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using GartaTec;

public class Sc40Passengers : SceneBase
{
    public CameraPositionManager camMan;
    public Passenger[] passengers;
    public Transform trainRefPos;

    /// <summary>
    /// Camera position used for the platform view; switched to "stationB" for location variant 1.
    /// </summary>
    private string homeCamPos = "station";
    /// <summary>
    /// X position the train drives to when parking; variant 1 adds 180, giving 700.
    /// </summary>
    private float trainParkPos = 520;
    private bool isDrivingOut;
    /// <summary>
    /// Set once the scene change has started, so Update starts MoveOnToNextScene only once and not
    /// on every later frame.
    /// </summary>
    private bool isContinuing;
    public Transform passLine;
    public Transform passLineSpawn;
    public FlashMovieClip ticketMan;
    public Transform ticketManPositioner;
    public FlashMovieClip puncherArm;
    public FlashMovieClip puncherArmTop;
    public FlashMovieClip perronHilite;
    public Transform perronLeft;
    public Transform perronRight;
    public FlashSoundEventHandler soundMan;
    public FlashMovieClip stoplight;
    public Transform hintPositionPassengerEmptyWindow;
    public Transform hintPositionPassengerFullWindow;

    public FlashMovieClip[] locationCustomizerClips;

    /// <summary>
    /// Index into inLinePassengers of the passenger being served; it also limits which passenger's
    /// tap HandlePassengerOnTouchUp accepts.
    /// </summary>
    private int curPassengerId;
    /// <summary>
    /// Set when a seated passenger has been pulled out; Gameroutine reads it to decide when to show
    /// the "hint_passenger" hint.
    /// </summary>
    private bool draggedPassengerOut;

    void Update()
    {
        // isDrivingOut is only set after every queued passenger has boarded, so driving past the
        // threshold earlier never ends the scene.
        if (isDrivingOut && !isContinuing)
        {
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
        // Detaches the train from trainRefPos, where LoadTheTrain parented it, so it no longer
        // hangs under this scene's hierarchy.
        TrainManager.instance.transform.parent = null;
        Main.main.GotoNextScene();
    }

    public override void StartScene()
    {
        StartCoroutine("LoadTheTrain");
    }

    IEnumerator LoadTheTrain()
    {
        CapeAnalytics.LogEvent("Passengers started");

        // The setup below runs only when no train exists yet; a train carried over from an earlier
        // scene keeps its wagons and seated passengers.
        if (TrainManager.instance == null)
        {
            Application.LoadLevelAdditive("TrainAndCarriages");
            while (TrainManager.instance == null)
                yield return null;

            // Make all wagons passenger carriages
            TrainManager.instance.ResetCarriages();
            TrainManager.instance.SetWagonsConfigurable(false);

            if (DriveControls.instance == null)
            {
                Application.LoadLevelAdditive("DriveControls");
            }

            while (DriveControls.instance == null)
                yield return null;

            TrainManager.instance.HookUpDrivePanel();

            foreach (TrainWagon tw in TrainManager.instance.wagons)
            {
                if (tw.wagonType == TrainWagon.EWagonType.undefined)
                {
                    tw.wagonType = TrainWagon.EWagonType.passengers;
                }

                // Only seats 0 and 2 of each wagon get a random value from 0 to 5; Random.Range
                // with integers excludes the upper bound.
                for (int i = 0; i < 4; i += 2)
                {
                    tw.passengers[i] = UnityEngine.Random.Range(0, 6);
                }

                tw.RefreshWagon();
            }
        }

        // Red light and zero speed are set on every start, including when the train already
        // existed.
        stoplight.gotoAndStop("red");
        DriveControls.instance.SetSpeed(0);

        TrainManager tman = TrainManager.instance;
        tman.transform.parent = trainRefPos;
        tman.transform.localPosition = Vector3.zero;
        tman.transform.localScale = Vector3.one * Config.trainScale;
        tman.ResetPositions();

        StartCoroutine("Gameroutine");
    }

    IEnumerator UpdateHintPositions()
    {
        // Refreshes every half second until the train reports hasArrived; the counts restart on
        // each pass.
        while (!TrainManager.instance.hasArrived)
        {
            int fullseatCount = 0;
            int numFreeSeats = 0;

            // Update the hint positions
            foreach (TrainWagon tw in TrainManager.instance.wagons)
            {
                if (tw.wagonType != TrainWagon.EWagonType.passengers) continue;

                for (int i = 0; i < tw.passengers.Length; i++)
                {
                    int pid = tw.passengers[i];
                    if (pid == -1)
                    {
                        // The marker is moved for each of the first three matching seats, so it
                        // ends on the third free window, or on the last one if there are fewer
                        // than three.
                        if (numFreeSeats < 3)
                        {
                            hintPositionPassengerEmptyWindow.transform.position = tw.windowHiliteClips[i].transform.position;
                        }
                        numFreeSeats++;
                    }
                    else
                    {
                        // Same rule for occupied seats: the full-window marker ends on the third
                        // occupied window found.
                        if (fullseatCount < 3)
                        {
                            hintPositionPassengerFullWindow.transform.position = tw.windowHiliteClips[i].transform.position;
                        }
                        fullseatCount++;
                    }
                }
            }

            yield return new WaitForSeconds(0.5f);
        }
    }

    List<Passenger> inLinePassengers;


    /// <summary>
    ///  This function determined which passengers are on the platform... It returns the number of passengers already present in the train
    /// </summary>
    int PreparePassengerLine()
    {
        // First find how many passengers we think we want to spawn
        List<Passenger> pList = new List<Passenger>(passengers);

        // Counts seats holding -1 (empty) and seats holding anything else (occupied).
        int outOfTrain = 0;
        int inTrain = 0;

        foreach (TrainWagon tw in TrainManager.instance.wagons)
        {
            if (tw.wagonType != TrainWagon.EWagonType.passengers) continue;

            for (int i = 0; i < tw.passengers.Length; i++)
            {
                int frame = tw.passengers[i];

                // Remove this passenger from the passengers we need to possibly spawn
                for (int j = 0; j < pList.Count; j++)
                {
                    Passenger p = pList[j];
                    if (p.inTrainTargetFrame == frame)
                    {
                        pList.Remove(p);
                        break;
                    }
                }

                if (frame == -1)
                {
                    outOfTrain++;
                }
                else
                {
                    inTrain++;
                }
            }
        }

        // Integer Random.Range excludes its maximum, so the queue gets 1 up to min(empty seats, 3)
        // passengers; for example, 5 empty seats gives Range(1, 4), which is 1 to 3. That number
        // is then capped by how many unseated roster passengers remain.
        int num = UnityEngine.Random.Range(1, Mathf.Min(outOfTrain + 1, 4));
        num = Mathf.Min(pList.Count, num);

        float passengerDistance = UnityEngine.Random.Range(128, 160);
        Vector3 spawnpos = passLineSpawn.transform.position;
        Vector3 passLinePos = passLine.transform.position;

        inLinePassengers = new List<Passenger>();

        Passenger prevPassenger = null;

        for (int i = 0; i < num; i++)
        {
            // Queue order is random: each pick is removed from pList, so no passenger is chosen
            // twice.
            Passenger curPassenger = pList[UnityEngine.Random.Range(0, pList.Count)];
            pList.Remove(curPassenger);

            curPassenger.transform.position = spawnpos;
            curPassenger.GetComponent<Touchable>().OnTouchUp += new Touchable.TouchableEventHandlerDrg(HandlePassengerOnTouchUp);

            curPassenger.state = Passenger.PassengerState.idle;
            // Links each passenger to the one ahead of it, forming a chain from the head of the
            // queue backwards.
            curPassenger.passengerInFront = prevPassenger;
            curPassenger.GoToXpos(passLinePos);
            curPassenger.onPerronAllow = false;
            passengerDistance = UnityEngine.Random.Range(128, 160);
            // Each later passenger spawns 128 to 159 units further left than the one before it, so
            // the queue arrives spaced out.
            spawnpos.x -= passengerDistance;

            inLinePassengers.Add(curPassenger);
            prevPassenger = curPassenger;
        }

        // The tap handler on the puncher arm is attached here, once for each call of
        // PreparePassengerLine.
        puncherArmTop.GetComponent<Touchable>().OnTouchUp += new Touchable.TouchableEventHandlerDrg(HandleTicketManHandTouchUp);

        // deactivate all those passengers that we don't need
        foreach (Passenger p in pList)
        {
            // Unused roster passengers are hidden. HandleOnPassengerInTrainTouchDown reactivates
            // one when it is pulled from a seat.
            p.gameObject.SetActive(false);
        }

        return inTrain;
    }


    /// <summary>
    /// Triggered when touched passenger in train...
    /// </summary>
    /// <param name="t"></param>
    void HandleOnPassengerInTrainTouchDown(Touchable t)
    {
        Debug.Log("Touch a passenger in trainz");

        // Expects the touched clip to sit two levels below its TrainWagon in the hierarchy.
        TrainWagon wag = t.transform.parent.parent.gameObject.GetComponent<TrainWagon>();

        int passengerId = 0;
        // passengerId becomes the seat index: the position of the touched clip within
        // wag.passengerClips.
        foreach (FlashMovieClip fmc in wag.passengerClips)
        {
            if (fmc.gameObject == t.transform.gameObject)
            {
                break;
            }
            passengerId++;
        }

        // Now search for the right passenger
        Passenger inTrainTarget = null;
        // Finds the roster passenger whose inTrainTargetFrame matches that seat's value.
        foreach (Passenger pass in passengers)
        {
            if (pass.inTrainTargetFrame == wag.passengers[passengerId])
            {
                inTrainTarget = pass;
                break;
            }
        }

        if (!inTrainTarget)
        {
            Debug.LogError("No passenger found...");
            return;
        }

        inTrainTarget.gameObject.SetActive(true);
        inTrainTarget.state = Passenger.PassengerState.dragable;

        Touchable targetT = inTrainTarget.GetComponent<Touchable>();

        // set position down
        inTrainTarget.transform.position = t.transform.position;

        // move it
        TouchData td = t.curTouch;
        t.TouchUp(td);
        TouchManager.instance.TriggerTouchOnTouchable(td, targetT);

        // Clears the seat with -1, the value the rest of this class treats as empty.
        wag.SetPassengerVisible(passengerId, -1, false);
        // Queue 3010 is above Unity's default transparent queue of 3000, so the dragged passenger
        // draws after objects that use that default. The change is made on the shared material.
        inTrainTarget.GetComponent<MeshRenderer>().sharedMaterial.renderQueue = 3010;
        draggedPassengerOut = true;
    }

    void HandleTicketManHandTouchUp(Touchable t, bool hasbeendragging)
    {
        clickticketmanhand = true;
    }

    bool clickticketmanhand;
    bool clickcharacter;

    void HandlePassengerOnTouchUp(Touchable t, bool hasbeendragging)
    {
        // Only a tap on the current head of the queue counts; taps on other queued passengers are
        // ignored.
        if (curPassengerId < inLinePassengers.Count && t.gameObject == inLinePassengers[curPassengerId].gameObject)
        {
            clickcharacter = true;
        }
    }

    float ticketManOffset = 0;

    /// <summary>
    /// Drives the whole round as one coroutine; the touch handlers only raise flags, which are
    /// cleared before each wait below.
    /// </summary>
    IEnumerator Gameroutine()
    {
        // Randomize the environment
        int locationRandom = UnityEngine.Random.Range(0, 3);

        // select the right stuff in the environment
        perronHilite.gotoAndStop(locationRandom);
        perronHilite.gameObject.SetActive(false);

        foreach (FlashMovieClip fmc in locationCustomizerClips)
        {
            fmc.gotoAndStop(locationRandom);
        }

        foreach (TrainWagon tw in TrainManager.instance.wagons)
        {
            // Seated passengers can be pulled out from now until the player first moves the speed
            // handle.
            tw.OnPassengerTouchDown += HandleOnPassengerInTrainTouchDown;
        }

        camMan.MoveCameraToPosition("station", 0);

        // Variant 1 shifts the ticket man and the queue line right by 200. This must happen before
        // PreparePassengerLine, which reads passLine's position as the queue target.
        if (locationRandom == 1)
        {
            ticketManOffset = 200;
            homeCamPos = "stationB";
            trainParkPos = 520 + 180;

            ticketManPositioner.position += new Vector3(ticketManOffset, 0, 0);
            passLine.position += new Vector3(ticketManOffset, 0, 0);
        }

        // Initialize the passengerline, we need it later, we also by this time know how many people are already boarded
        int numPassInTrain = PreparePassengerLine();

        hint.Begin();

        // "hint_outoftrain" is only shown when the train already carries passengers from an
        // earlier round.
        if (numPassInTrain > 0)
        {
            // explain users that they can grab the other passengers out of the train again
            hint.SetHintActive("hint_outoftrain", true);
        }

        sceneIsReadyForDisplay = true;
        ticketMan.play("idle", true, false);

        yield return null;

        TrainManager tman = TrainManager.instance;

        tman.DriveToXpos(trainParkPos, false, 3f);

        StartCoroutine(UpdateHintPositions());

        if (locationRandom == 1)
        {
            yield return new WaitForSeconds(1f);
            camMan.MoveCameraToPosition(homeCamPos, 4f);
        }

        while (curPassengerId < inLinePassengers.Count)
        {
            Passenger curPassenger = inLinePassengers[curPassengerId];
            FlashMovieClip passengerFmc = curPassenger.GetComponent<FlashMovieClip>();
            // Serving starts only once the head passenger reports idle, the state
            // PreparePassengerLine gave it.
            while (curPassenger.state != Passenger.PassengerState.idle)
            {
                yield return null;
            }

            ticketMan.play("ready");

            hint.Begin();
            if (numPassInTrain == 0)
            {
                hint.SetHintActive("hint_passenger", true);
            }
            clickcharacter = false;
            // With nobody seated, the hint is already on and this loop simply waits for the tap.
            // With seated passengers, the hint appears only after one has been pulled out, and the
            // loop breaks to the plain wait below.
            while (!clickcharacter)
            {
                if (numPassInTrain > 0 && draggedPassengerOut)
                {
                    hint.SetHintActive("hint_passenger", true);
                    break;
                }

                yield return null;
            }
            while (!clickcharacter)
            {
                yield return null;
            }

            hint.Stop();

            curPassenger.state = Passenger.PassengerState.givingTicket;

            FlashMovieClip passfmc = curPassenger.GetComponent<FlashMovieClip>();
            while (passfmc.isPlaying)
            {
                yield return null;
            }

            camMan.MoveCameraToPosition("ticketpunch", 0);

            // play ticketpunch animation
            puncherArm.play("introAni");
            puncherArmTop.play("introAni");

            while (puncherArm.isPlaying)
            {
                yield return null;
            }

            puncherArm.play("punchIdle");
            puncherArmTop.play("punchIdle");

            // Now click
            hint.SetHintActive("hint_clickticket", true);
            hint.Begin();

            clickticketmanhand = false;
            while (!clickticketmanhand)
            {
                yield return null;
            }

            hint.Stop();

            puncherArm.play("punch");
            puncherArmTop.play("punch");

            curPassenger.closeupArm.play();

            // The fixed 0.6 s pause comes before polling isPlaying, so the punch always takes at
            // least that long.
            yield return new WaitForSeconds(0.6f);

            while (puncherArm.isPlaying)
            {
                yield return null;
            }

            camMan.MoveCameraToPosition(homeCamPos, 0);
            curPassenger.closeupArm.visible = false;

            // Punch and tear
            ticketMan.play("cut");

            passengerFmc.play("done");
            hint.Begin();
            hint.SetHintActive("hint_putintrain", true);

            // From here the passenger can be dragged. The intrain state is not set in this class,
            // so the loop below waits for Passenger to report boarding.
            curPassenger.state = Passenger.PassengerState.dragable;

            while (curPassenger.state != Passenger.PassengerState.intrain)
            {
                // The drag hint is stopped as soon as the player starts dragging, and again on
                // every frame of the drag.
                if (curPassenger.GetComponent<Touchable>().isDragging)
                {
                    hint.Stop();
                }
                
                yield return null;
            }

            // Is at last put into the train
            curPassengerId++;
            perronHilite.gameObject.SetActive(false);

            soundMan.SoundEventReceived("passengerincar", null);
        }

        DriveControls.instance.Show();

        stoplight.gotoAndStop("green");
        // Arms the distance check in Update, which ends the scene once the train passes x 3000.
        isDrivingOut = true;

        // Seated passengers stay removable until the speed handle leaves zero; the handlers are
        // detached only after that.
        while (DriveControls.instance.speedHandle.curValue == 0)
        {
            yield return null;
        }

        foreach (TrainWagon tw in TrainManager.instance.wagons)
        {
            tw.OnPassengerTouchDown -= HandleOnPassengerInTrainTouchDown;
        }
    }
}
