/*
 * Builds one of ten fixed animation frames on request. FillFrame0 takes an index from 0 to 9,
 * creates a CFlashAnimationFrame, and fills it with 31 TPSprite entries whose image name, resolved
 * info, position, scale, skew and rotation are all literal values. It then stores the frame at
 * that index of frames. Every case lists the same images in the same slot order except slot 16,
 * whose image changes every two frames. Ten slots keep identical values in all ten frames, while
 * the other 21 change, mostly by small amounts per frame. No case reads frames or another case's
 * output, so the frames can be filled in any order.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class FenlatiaSleepanim : MonoBehaviour {
	/// <summary>
	/// Runs only the case that matches framenum. There is no default branch, so a value outside 0
	/// to 9 passes through the switch without building a frame or touching frames, and the call
	/// returns having only allocated an empty list. Inside a valid case the steps are strictly
	/// sequential: build each entry, append it, convert the list, then store the frame. Because of
	/// that order, frames is written only after all 31 entries exist. Nothing is returned; the
	/// result is visible only through frames.
	/// </summary>
	void FillFrame0(int framenum) {
		// Starts as null and is assigned only inside a case, so for an out-of-range framenum it
		// stays null and nothing is stored.
		CFlashAnimationFrame newframe = null;
		// One variable is reused for every entry, but each block starts with new TPSprite().
		// Reassigning the variable therefore never alters an entry that has already been appended
		// to the list.
		TPSprite tempsprite = null;
		// Created once per call before the switch, even when no case matches. It serves only as a
		// staging buffer, because its contents are copied into the frame's own array before the
		// case ends.
		List<TPSprite> lTempList = new List<TPSprite>();
		// Each case label from 0 to 9 writes the matching index of frames, so case n always fills
		// frames[n]. Adding an eleventh frame means adding a case with its own label and store,
		// and frames must have a slot for that index.
		switch (framenum) {
			// FRAME # 0 :
		case 0:
		//--------------
			newframe = new CFlashAnimationFrame();
			// Only one case runs per call and the list was created just before the switch, so
			// Clear finds it empty here. The same holds for the Clear at the start of every later
			// case.
			lTempList.Clear();
			// SPRITE 0 : "_BG.png" :
			tempsprite = new TPSprite();
			// The image name is written twice per entry: once into infoName and once as the
			// getSpriteInfo argument. Every entry in every case passes the same literal to both,
			// so renaming an image means changing both strings; otherwise infoName and info would
			// describe different images.
			tempsprite.infoName = "_BG.png";
			// getSpriteInfo is called once per entry and its result is not cached in this method.
			// One frame therefore makes 31 lookups for 24 distinct names: four for _snoreZzz.png,
			// and two each for _Pillow.png, _red_Eye1Sleep.png, _red_leg4.png and _Red_Foot2.png.
			tempsprite.info = getSpriteInfo("_BG.png");
			// Slot 0 keeps position (0, 767.7) in all ten cases. It is one of the ten slots whose
			// values never change across frames; the others are slots 1 to 5, 22, 23, 24 and 26.
			tempsprite.position = new Vector2(0.0f, 767.7f);
			// This is the only slot scaled far beyond 1.3. Its scale is 20.78 horizontally and
			// 12.65 vertically, a non-uniform factor that is the same in every frame.
			tempsprite.scale = new Vector2(20.78f, 12.65f);
			// Zero skew and zero rotation hold for all ten static slots in every case. Among the
			// 21 changing slots, only slot 6 keeps its rotation at zero.
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			// Append order becomes array order after ToArray, so where a block sits in the case
			// decides its index in frame.sprites. Inserting or removing a block in one case shifts
			// every later index in that frame only, and breaks the slot-for-slot match with the
			// other nine cases.
			lTempList.Add(tempsprite);
			// SPRITE 1 : "_SpotLight.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_SpotLight.png";
			tempsprite.info = getSpriteInfo("_SpotLight.png");
			// _SpotLight.png at (-12.05, 469.55) and _Shadow.png at (-11.5, 460.8) lie within
			// about 9 units of each other. Neither moves, scales or turns in any frame.
			tempsprite.position = new Vector2(-12.05f, 469.55f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 2 : "_Shadow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Shadow.png";
			tempsprite.info = getSpriteInfo("_Shadow.png");
			tempsprite.position = new Vector2(-11.5f, 460.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 3 : "_BedBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedBack.png";
			tempsprite.info = getSpriteInfo("_BedBack.png");
			// _BedBack.png and _BedMid.png (slots 3 and 5) are static. Their coordinates (82.45,
			// 624.5) and (119.2, 602.4) recur unchanged in every case.
			tempsprite.position = new Vector2(82.45f, 624.5f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 4 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			// _Pillow.png appears twice per frame. Slot 4 stays at (-3.35, 658.95) throughout,
			// while slot 6 starts 0.45 further left and 0.35 higher and then drifts left. By frame
			// 9 the x offset between the two copies has grown from 0.45 to 1.25.
			tempsprite.position = new Vector2(-3.35f, 658.95f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 5 : "_BedMid.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedMid.png";
			tempsprite.info = getSpriteInfo("_BedMid.png");
			tempsprite.position = new Vector2(119.2f, 602.4f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 6 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			// Slot 6 is the only changing slot whose rotation stays at 0. Its changes across
			// frames are confined to x position, skew.x and, from frame 6 on, scale.x; its y stays
			// 659.3 throughout.
			tempsprite.position = new Vector2(-3.8f, 659.3f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 7 : "_red_arm5.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm5.png";
			tempsprite.info = getSpriteInfo("_red_arm5.png");
			tempsprite.position = new Vector2(18.85f, 586.65f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// Slot 7 uses equal skew components that match its rotation. The angle grows from
			// 62.69 here to 63.7 in frame 9, in steps that alternate between about 0.22 and 0.03
			// until the last two frames, where each step is 0.02.
			tempsprite.skew = new Vector2(62.69f, 62.69f);
			tempsprite.rotation = 62.69f;
			lTempList.Add(tempsprite);
			// SPRITE 8 : "_red_Tail.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Tail.png";
			tempsprite.info = getSpriteInfo("_red_Tail.png");
			tempsprite.position = new Vector2(190.45f, 614.65f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// The tail slot keeps its position within 0.15 units in x and y across all frames, and
			// changes almost only by angle. It turns from 19.24 here to 27.8 in frame 9, a total
			// of 8.56, with per-frame steps mostly shrinking from 1.29 down to 0.72.
			tempsprite.skew = new Vector2(19.24f, 19.24f);
			tempsprite.rotation = 19.24f;
			lTempList.Add(tempsprite);
			// SPRITE 9 : "_red_ear2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_ear2.png";
			tempsprite.info = getSpriteInfo("_red_ear2.png");
			tempsprite.position = new Vector2(-60.8f, 682.75f);
			// _red_ear2.png starts at scale 0.86 and angle -38.47, the same angle as the skull,
			// eyes, nose and mouth in this frame. Later its angle falls behind theirs: it ends at
			// -38.85 while the skull reaches -39.84.
			tempsprite.scale = new Vector2(0.86f, 0.86f);
			tempsprite.skew = new Vector2(-38.47f, -38.47f);
			tempsprite.rotation = -38.47f;
			lTempList.Add(tempsprite);
			// SPRITE 10 : "_red_Body1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Body1.png";
			tempsprite.info = getSpriteInfo("_red_Body1.png");
			tempsprite.position = new Vector2(138.35f, 616.6f);
			// The body slot is scaled unevenly, 0.66 by 0.78. Its two skew components also differ,
			// -62.16 against -72.07, which most slots do not do. Over the ten frames scale.x
			// widens to 0.72 while scale.y stays 0.78.
			tempsprite.scale = new Vector2(0.66f, 0.78f);
			tempsprite.skew = new Vector2(-62.16f, -72.07f);
			// The body's rotation equals skew.y in every frame, going from -72.07 here to -73.96
			// in frame 9, while skew.x stays near -62.2.
			tempsprite.rotation = -72.07f;
			lTempList.Add(tempsprite);
			// SPRITE 11 : "_red_earBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_earBack.png";
			tempsprite.info = getSpriteInfo("_red_earBack.png");
			// _red_earBack.png turns from -31.01 here to -32.1 in frame 9, about 1.1 degrees in
			// total. Its scale drops from 0.87 to 0.86 at frame 3 and stays there.
			tempsprite.position = new Vector2(-17.65f, 720.15f);
			tempsprite.scale = new Vector2(0.87f, 0.87f);
			tempsprite.skew = new Vector2(-31.01f, -31.01f);
			tempsprite.rotation = -31.01f;
			lTempList.Add(tempsprite);
			// SPRITE 12 : "_red_skull2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_skull2.png";
			tempsprite.info = getSpriteInfo("_red_skull2.png");
			// In this frame slots 9, 12, 13, 14, 15 and 16 all carry -38.47 in both skew
			// components and in rotation. Across the cases the skull's y falls from 669.15 to
			// 665.25, while its angle moves to -39.84.
			tempsprite.position = new Vector2(-124.55f, 669.15f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-38.47f, -38.47f);
			tempsprite.rotation = -38.47f;
			lTempList.Add(tempsprite);
			// SPRITE 13 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-54.2f, 648.15f);
			// Slot 13 uses an uneven scale, 0.59 by 0.72, and keeps it in every frame. Slot 14
			// draws the same image at a uniform 0.93.
			tempsprite.scale = new Vector2(0.59f, 0.72f);
			tempsprite.skew = new Vector2(-38.47f, -38.47f);
			tempsprite.rotation = -38.47f;
			lTempList.Add(tempsprite);
			// SPRITE 14 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			// Slots 13 and 14 both resolve _red_Eye1Sleep.png and differ only in position and
			// scale. Within each frame they share one angle, so the same image info is fetched
			// twice per frame.
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-17.1f, 689.75f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-38.47f, -38.47f);
			tempsprite.rotation = -38.47f;
			lTempList.Add(tempsprite);
			// SPRITE 15 : "_nose.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_nose.png";
			tempsprite.info = getSpriteInfo("_nose.png");
			// In frames 0 and 1 the nose matches the head angle. From frame 2 its skew.x and
			// skew.y split apart, with rotation following skew.y, and the gap widens from 1.28
			// degrees in frame 2 to 4.01 in frame 9.
			tempsprite.position = new Vector2(-23.15f, 644.55f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-38.47f, -38.47f);
			tempsprite.rotation = -38.47f;
			lTempList.Add(tempsprite);
			// SPRITE 16 : "_red_mouth_closed.png" :
			tempsprite = new TPSprite();
			// Slot 16 is the only slot whose image changes between cases. It uses
			// _red_mouth_closed.png in frames 0 and 1, _red_mouth_a2.png in 2 and 3,
			// _red_mouth_a.png in 4 and 5, _red_mouth4.png in 6 and 7, and _red_mouth5.png in 8
			// and 9. Anything that reads this index across frames gets a different infoName and
			// info depending on the frame.
			tempsprite.infoName = "_red_mouth_closed.png";
			tempsprite.info = getSpriteInfo("_red_mouth_closed.png");
			// The mouth's x moves right by very different amounts across the sequence: 0.25, 4.25,
			// 0.05, 1.8, 0.05, 10.2, 0.1, 3.55 and 0.05. The large steps fall exactly where the
			// image name changes, and the mouth goes from x -20.6 here to -0.3 in frame 9.
			tempsprite.position = new Vector2(-20.6f, 639.0f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-38.47f, -38.47f);
			tempsprite.rotation = -38.47f;
			lTempList.Add(tempsprite);
			// SPRITE 17 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(130.0f, 554.15f);
			// Slot 17 keeps scale (0.93, 0.73) in every frame. Its skew.x goes from -46.67 to
			// -47.9 and its rotation from -16.99 to -18.08, and the gap between them stays between
			// 29.6 and 29.9.
			tempsprite.scale = new Vector2(0.93f, 0.73f);
			tempsprite.skew = new Vector2(-46.67f, -16.99f);
			tempsprite.rotation = -16.99f;
			lTempList.Add(tempsprite);
			// SPRITE 18 : "_Red_Foot.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot.png";
			tempsprite.info = getSpriteInfo("_Red_Foot.png");
			tempsprite.position = new Vector2(173.9f, 547.0f);
			// Slot 18 turns from -19.67 to -23.32 over the ten frames, while its position shifts
			// by less than 2 units. Its scale.x drops from 0.89 to 0.88 at frame 3, and scale.y
			// stays 0.86.
			tempsprite.scale = new Vector2(0.89f, 0.86f);
			tempsprite.skew = new Vector2(-19.67f, -19.67f);
			tempsprite.rotation = -19.67f;
			lTempList.Add(tempsprite);
			// SPRITE 19 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(179.85f, 664.75f);
			tempsprite.scale = new Vector2(0.82f, 0.82f);
			// Slot 19 reuses _red_leg4.png with skew.x exactly 180 below skew.y: 70.85 - 180 =
			// -109.15. This relation holds in every frame as the angle grows to 76.69, so changing
			// one component without the other breaks it.
			tempsprite.skew = new Vector2(-109.15f, 70.85f);
			tempsprite.rotation = 70.85f;
			lTempList.Add(tempsprite);
			// SPRITE 20 : "_red_arm4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm4.png";
			tempsprite.info = getSpriteInfo("_red_arm4.png");
			tempsprite.position = new Vector2(74.4f, 638.6f);
			// Slot 20 rises steadily, from y 638.6 here to 647.45 in frame 9, a total of 8.85.
			// Over the same frames its angle barely moves, from 20.18 to 20.04.
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(20.18f, 20.18f);
			tempsprite.rotation = 20.18f;
			lTempList.Add(tempsprite);
			// SPRITE 21 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			tempsprite.position = new Vector2(217.95f, 639.4f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// Slot 21 follows the same rule as slot 19: skew.x equals rotation minus 180, here
			// 92.76 - 180 = -87.24. The rule still holds in frame 9, where the values are 97.53
			// and -82.47.
			tempsprite.skew = new Vector2(-87.24f, 92.76f);
			tempsprite.rotation = 92.76f;
			lTempList.Add(tempsprite);
			// SPRITE 22 : "_Blanket2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket2.png";
			tempsprite.info = getSpriteInfo("_Blanket2.png");
			// _Blanket2.png, _Blanket1.png and _BedFront.png (slots 22 to 24) are static. In list
			// order they sit between the two _Red_Foot2.png entries.
			tempsprite.position = new Vector2(425.75f, 487.05f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 23 : "_Blanket1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket1.png";
			tempsprite.info = getSpriteInfo("_Blanket1.png");
			tempsprite.position = new Vector2(92.15f, 453.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 24 : "_BedFront.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedFront.png";
			tempsprite.info = getSpriteInfo("_BedFront.png");
			tempsprite.position = new Vector2(308.15f, 563.3f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 25 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			// Slot 25 repeats slot 21 exactly: same image, position, scale, skew and rotation. The
			// two stay equal in every case, so a number changed in one copy has to be changed in
			// the other to keep them matching.
			tempsprite.position = new Vector2(217.95f, 639.4f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-87.24f, 92.76f);
			tempsprite.rotation = 92.76f;
			lTempList.Add(tempsprite);
			// SPRITE 26 : "_Stol.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Stol.png";
			tempsprite.info = getSpriteInfo("_Stol.png");
			// _Stol.png at x -358.8 is the entry furthest to the left, and it is static in every
			// frame.
			tempsprite.position = new Vector2(-358.8f, 595.35f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 27 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// The four _snoreZzz.png slots (27 to 30) all change in every frame. Slot 27 climbs
			// from y 1112.15 by 5.7 to 6.15 per frame and reaches 1165.8 in frame 9. Meanwhile its
			// scale grows from 1.25 to 1.3 and its angle shrinks from 2.56 to 1.55.
			tempsprite.position = new Vector2(241.1f, 1112.15f);
			tempsprite.scale = new Vector2(1.25f, 1.25f);
			tempsprite.skew = new Vector2(2.56f, 2.56f);
			tempsprite.rotation = 2.56f;
			lTempList.Add(tempsprite);
			// SPRITE 28 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 28 moves mostly sideways: x goes from 148.15 to 196.9 in steps of 4.9 to 5.7,
			// while y rises only 26.9 in total.
			tempsprite.position = new Vector2(148.15f, 1019.7f);
			tempsprite.scale = new Vector2(1.17f, 1.17f);
			tempsprite.skew = new Vector2(4.81f, 4.81f);
			tempsprite.rotation = 4.81f;
			lTempList.Add(tempsprite);
			// SPRITE 29 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 29 starts smaller than slots 27 and 28, at 0.93, and grows to 1.04, reaching
			// exactly 1.0 in frame 6. Its angle falls from 10.52 to 7.77.
			tempsprite.position = new Vector2(40.4f, 995.35f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(10.52f, 10.52f);
			tempsprite.rotation = 10.52f;
			lTempList.Add(tempsprite);
			// SPRITE 30 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 30 is the smallest and lowest of the four, at scale 0.71 and y 878.5. Its x
			// moves left to -15.3 by frame 7 and then back to -12.1, making it the only snore slot
			// whose x changes direction.
			tempsprite.position = new Vector2(-7.85f, 878.5f);
			tempsprite.scale = new Vector2(0.71f, 0.71f);
			tempsprite.skew = new Vector2(15.82f, 15.82f);
			tempsprite.rotation = 15.82f;
			lTempList.Add(tempsprite);
			// ToArray creates a new array holding the entries in append order. The stored frame
			// therefore does not depend on the list, which goes out of scope when the method
			// returns.
			newframe.sprites = lTempList.ToArray();
			// The assignment replaces whatever frames held at index 0, so a repeated call rebuilds
			// the frame from the same literals. frames must already have a slot at this index, or
			// the indexer throws.
			frames[0] = newframe;
		// break ends case 0, so no code from a later case runs in the same call.
		break;
			// FRAME # 1 :
		case 1:
		//--------------
			newframe = new CFlashAnimationFrame();
			// Case 1 repeats the slot layout of case 0. Only the 21 changing slots differ, mostly
			// by hundredths of a degree in angle and fractions of a unit in position.
			lTempList.Clear();
			// SPRITE 0 : "_BG.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BG.png";
			tempsprite.info = getSpriteInfo("_BG.png");
			tempsprite.position = new Vector2(0.0f, 767.7f);
			tempsprite.scale = new Vector2(20.78f, 12.65f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 1 : "_SpotLight.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_SpotLight.png";
			tempsprite.info = getSpriteInfo("_SpotLight.png");
			tempsprite.position = new Vector2(-12.05f, 469.55f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 2 : "_Shadow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Shadow.png";
			tempsprite.info = getSpriteInfo("_Shadow.png");
			tempsprite.position = new Vector2(-11.5f, 460.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 3 : "_BedBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedBack.png";
			tempsprite.info = getSpriteInfo("_BedBack.png");
			tempsprite.position = new Vector2(82.45f, 624.5f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 4 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			tempsprite.position = new Vector2(-3.35f, 658.95f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 5 : "_BedMid.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedMid.png";
			tempsprite.info = getSpriteInfo("_BedMid.png");
			tempsprite.position = new Vector2(119.2f, 602.4f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 6 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			tempsprite.position = new Vector2(-3.9f, 659.3f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			// This is slot 6's first change: x moves 0.1 left to -3.9 and skew.x becomes 0.01,
			// while skew.y and rotation stay 0. For this slot, skew and rotation do not move
			// together.
			tempsprite.skew = new Vector2(0.01f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 7 : "_red_arm5.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm5.png";
			tempsprite.info = getSpriteInfo("_red_arm5.png");
			tempsprite.position = new Vector2(18.9f, 586.9f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// The arm angle is 62.92, up 0.23 from frame 0. Its position moves by only 0.05 in x
			// and 0.25 in y.
			tempsprite.skew = new Vector2(62.92f, 62.92f);
			tempsprite.rotation = 62.92f;
			lTempList.Add(tempsprite);
			// SPRITE 8 : "_red_Tail.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Tail.png";
			tempsprite.info = getSpriteInfo("_red_Tail.png");
			tempsprite.position = new Vector2(190.45f, 614.65f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// The tail angle is 20.53. At +1.29 this is the largest single tail step in the
			// sequence, and the tail's position is unchanged from frame 0.
			tempsprite.skew = new Vector2(20.53f, 20.53f);
			tempsprite.rotation = 20.53f;
			lTempList.Add(tempsprite);
			// SPRITE 9 : "_red_ear2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_ear2.png";
			tempsprite.info = getSpriteInfo("_red_ear2.png");
			tempsprite.position = new Vector2(-60.9f, 682.25f);
			tempsprite.scale = new Vector2(0.86f, 0.86f);
			tempsprite.skew = new Vector2(-38.58f, -38.58f);
			tempsprite.rotation = -38.58f;
			lTempList.Add(tempsprite);
			// SPRITE 10 : "_red_Body1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Body1.png";
			tempsprite.info = getSpriteInfo("_red_Body1.png");
			// The body's y rises 1.1 to 617.7 and scale.x grows to 0.67. skew.x settles at -62.19
			// and keeps that value through frame 9, while rotation keeps following skew.y, now
			// -72.44.
			tempsprite.position = new Vector2(138.25f, 617.7f);
			tempsprite.scale = new Vector2(0.67f, 0.78f);
			tempsprite.skew = new Vector2(-62.19f, -72.44f);
			tempsprite.rotation = -72.44f;
			lTempList.Add(tempsprite);
			// SPRITE 11 : "_red_earBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_earBack.png";
			tempsprite.info = getSpriteInfo("_red_earBack.png");
			tempsprite.position = new Vector2(-17.9f, 719.85f);
			tempsprite.scale = new Vector2(0.87f, 0.87f);
			tempsprite.skew = new Vector2(-31.1f, -31.1f);
			tempsprite.rotation = -31.1f;
			lTempList.Add(tempsprite);
			// SPRITE 12 : "_red_skull2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_skull2.png";
			tempsprite.info = getSpriteInfo("_red_skull2.png");
			tempsprite.position = new Vector2(-124.25f, 668.7f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// The skull's skew components differ by 0.01 here (-38.62 and -38.61), and rotation
			// takes the skew.y value, as it does in most entries where the two differ.
			tempsprite.skew = new Vector2(-38.62f, -38.61f);
			tempsprite.rotation = -38.61f;
			lTempList.Add(tempsprite);
			// SPRITE 13 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-53.95f, 647.85f);
			tempsprite.scale = new Vector2(0.59f, 0.72f);
			tempsprite.skew = new Vector2(-38.62f, -38.61f);
			tempsprite.rotation = -38.61f;
			lTempList.Add(tempsprite);
			// SPRITE 14 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-17.0f, 689.55f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-38.62f, -38.62f);
			// In slots 14, 15 and 16 of this frame, skew is -38.62 on both axes but rotation is
			// -38.61. Rotation is therefore not always equal to a skew component; the two fields
			// are set independently and both need editing when changing an angle.
			tempsprite.rotation = -38.61f;
			lTempList.Add(tempsprite);
			// SPRITE 15 : "_nose.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_nose.png";
			tempsprite.info = getSpriteInfo("_nose.png");
			tempsprite.position = new Vector2(-22.9f, 644.45f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-38.62f, -38.62f);
			tempsprite.rotation = -38.61f;
			lTempList.Add(tempsprite);
			// SPRITE 16 : "_red_mouth_closed.png" :
			tempsprite = new TPSprite();
			// Slot 16 still uses _red_mouth_closed.png, shifted 0.25 right and 0.1 down from frame
			// 0, at the head angle of -38.61.
			tempsprite.infoName = "_red_mouth_closed.png";
			tempsprite.info = getSpriteInfo("_red_mouth_closed.png");
			tempsprite.position = new Vector2(-20.35f, 638.9f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-38.62f, -38.62f);
			tempsprite.rotation = -38.61f;
			lTempList.Add(tempsprite);
			// SPRITE 17 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(130.0f, 554.25f);
			tempsprite.scale = new Vector2(0.93f, 0.73f);
			tempsprite.skew = new Vector2(-46.86f, -17.05f);
			// Slot 17 turns slightly, to rotation -17.05 and skew.x -46.86, and its y rises 0.1 to
			// 554.25.
			tempsprite.rotation = -17.05f;
			lTempList.Add(tempsprite);
			// SPRITE 18 : "_Red_Foot.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot.png";
			tempsprite.info = getSpriteInfo("_Red_Foot.png");
			tempsprite.position = new Vector2(173.8f, 547.2f);
			tempsprite.scale = new Vector2(0.89f, 0.86f);
			tempsprite.skew = new Vector2(-20.08f, -20.08f);
			tempsprite.rotation = -20.08f;
			lTempList.Add(tempsprite);
			// SPRITE 19 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(180.3f, 665.6f);
			tempsprite.scale = new Vector2(0.82f, 0.82f);
			// The skew rule holds for slot 19: 71.72 - 180 = -108.28, matching skew.x. Its
			// position shifts 0.45 right and 0.85 up from frame 0.
			tempsprite.skew = new Vector2(-108.28f, 71.72f);
			tempsprite.rotation = 71.72f;
			lTempList.Add(tempsprite);
			// SPRITE 20 : "_red_arm4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm4.png";
			tempsprite.info = getSpriteInfo("_red_arm4.png");
			tempsprite.position = new Vector2(74.35f, 639.9f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(20.07f, 20.07f);
			tempsprite.rotation = 20.07f;
			lTempList.Add(tempsprite);
			// SPRITE 21 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			tempsprite.position = new Vector2(217.95f, 639.4f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// Slot 21 keeps its frame 0 position but turns to 93.31, with skew.x -86.69 = 93.31 -
			// 180. Slot 25 below carries the same numbers.
			tempsprite.skew = new Vector2(-86.69f, 93.31f);
			tempsprite.rotation = 93.31f;
			lTempList.Add(tempsprite);
			// SPRITE 22 : "_Blanket2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket2.png";
			tempsprite.info = getSpriteInfo("_Blanket2.png");
			tempsprite.position = new Vector2(425.75f, 487.05f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 23 : "_Blanket1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket1.png";
			tempsprite.info = getSpriteInfo("_Blanket1.png");
			tempsprite.position = new Vector2(92.15f, 453.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 24 : "_BedFront.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedFront.png";
			tempsprite.info = getSpriteInfo("_BedFront.png");
			tempsprite.position = new Vector2(308.15f, 563.3f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 25 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			tempsprite.position = new Vector2(217.95f, 639.4f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-86.69f, 93.31f);
			tempsprite.rotation = 93.31f;
			lTempList.Add(tempsprite);
			// SPRITE 26 : "_Stol.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Stol.png";
			tempsprite.info = getSpriteInfo("_Stol.png");
			tempsprite.position = new Vector2(-358.8f, 595.35f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 27 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 27 moves by (+2.8, +5.7) from frame 0 and grows to scale 1.26. Steps of about
			// this size recur in each later frame.
			tempsprite.position = new Vector2(243.9f, 1117.85f);
			tempsprite.scale = new Vector2(1.26f, 1.26f);
			tempsprite.skew = new Vector2(2.53f, 2.53f);
			tempsprite.rotation = 2.53f;
			lTempList.Add(tempsprite);
			// SPRITE 28 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 28 also moves 5.7 in x but only 2.45 in y, and its angle drops from 4.81 to
			// 4.55, a 0.26 step.
			tempsprite.position = new Vector2(153.85f, 1022.15f);
			tempsprite.scale = new Vector2(1.17f, 1.17f);
			tempsprite.skew = new Vector2(4.55f, 4.55f);
			tempsprite.rotation = 4.55f;
			lTempList.Add(tempsprite);
			// SPRITE 29 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 29 steps by (+6.05, +2.95), the largest x step of the four snore slots in this
			// frame. Slot 27 moves +2.8, slot 28 +5.7 and slot 30 -2.0.
			tempsprite.position = new Vector2(46.45f, 998.3f);
			tempsprite.scale = new Vector2(0.94f, 0.94f);
			tempsprite.skew = new Vector2(10.07f, 10.07f);
			tempsprite.rotation = 10.07f;
			lTempList.Add(tempsprite);
			// SPRITE 30 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 30 moves 2.0 left and 6.25 up while growing to 0.72. Its angle drops 0.26 to
			// 15.56.
			tempsprite.position = new Vector2(-9.85f, 884.75f);
			tempsprite.scale = new Vector2(0.72f, 0.72f);
			tempsprite.skew = new Vector2(15.56f, 15.56f);
			tempsprite.rotation = 15.56f;
			lTempList.Add(tempsprite);
			// Frame 1 ends with the same 31 entries as frame 0, which keeps the slot indexes of
			// the two stored frames aligned.
			newframe.sprites = lTempList.ToArray();
			frames[1] = newframe;
		break;
			// FRAME # 2 :
		case 2:
		//--------------
			newframe = new CFlashAnimationFrame();
			// Case 2 is the first case where the nose and mouth slots depart from the pattern of
			// frames 0 and 1.
			lTempList.Clear();
			// SPRITE 0 : "_BG.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BG.png";
			tempsprite.info = getSpriteInfo("_BG.png");
			tempsprite.position = new Vector2(0.0f, 767.7f);
			tempsprite.scale = new Vector2(20.78f, 12.65f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 1 : "_SpotLight.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_SpotLight.png";
			tempsprite.info = getSpriteInfo("_SpotLight.png");
			tempsprite.position = new Vector2(-12.05f, 469.55f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 2 : "_Shadow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Shadow.png";
			tempsprite.info = getSpriteInfo("_Shadow.png");
			tempsprite.position = new Vector2(-11.5f, 460.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 3 : "_BedBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedBack.png";
			tempsprite.info = getSpriteInfo("_BedBack.png");
			tempsprite.position = new Vector2(82.45f, 624.5f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 4 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			tempsprite.position = new Vector2(-3.35f, 658.95f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 5 : "_BedMid.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedMid.png";
			tempsprite.info = getSpriteInfo("_BedMid.png");
			tempsprite.position = new Vector2(119.2f, 602.4f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 6 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			tempsprite.position = new Vector2(-3.95f, 659.3f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			// Slot 6 reaches x -3.95 and skew.x 0.02. Over the sequence this slot's x steps vary
			// between 0.05 and 0.15.
			tempsprite.skew = new Vector2(0.02f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 7 : "_red_arm5.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm5.png";
			tempsprite.info = getSpriteInfo("_red_arm5.png");
			tempsprite.position = new Vector2(18.85f, 586.9f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(62.95f, 62.95f);
			tempsprite.rotation = 62.95f;
			lTempList.Add(tempsprite);
			// SPRITE 8 : "_red_Tail.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Tail.png";
			tempsprite.info = getSpriteInfo("_red_Tail.png");
			tempsprite.position = new Vector2(190.45f, 614.55f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(21.58f, 21.58f);
			tempsprite.rotation = 21.58f;
			lTempList.Add(tempsprite);
			// SPRITE 9 : "_red_ear2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_ear2.png";
			tempsprite.info = getSpriteInfo("_red_ear2.png");
			tempsprite.position = new Vector2(-61.05f, 681.85f);
			// _red_ear2.png's scale steps down to 0.85 here and stays there for the remaining
			// frames.
			tempsprite.scale = new Vector2(0.85f, 0.85f);
			tempsprite.skew = new Vector2(-38.6f, -38.6f);
			tempsprite.rotation = -38.6f;
			lTempList.Add(tempsprite);
			// SPRITE 10 : "_red_Body1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Body1.png";
			tempsprite.info = getSpriteInfo("_red_Body1.png");
			// The body is at y 618.75 with scale.x 0.68. Across frames 0 to 2 it rises by about
			// 1.05 to 1.1 per frame; later steps shrink below 1.
			tempsprite.position = new Vector2(138.3f, 618.75f);
			tempsprite.scale = new Vector2(0.68f, 0.78f);
			tempsprite.skew = new Vector2(-62.19f, -72.7f);
			tempsprite.rotation = -72.7f;
			lTempList.Add(tempsprite);
			// SPRITE 11 : "_red_earBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_earBack.png";
			tempsprite.info = getSpriteInfo("_red_earBack.png");
			tempsprite.position = new Vector2(-18.2f, 719.65f);
			tempsprite.scale = new Vector2(0.87f, 0.87f);
			tempsprite.skew = new Vector2(-31.34f, -31.34f);
			tempsprite.rotation = -31.34f;
			lTempList.Add(tempsprite);
			// SPRITE 12 : "_red_skull2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_skull2.png";
			tempsprite.info = getSpriteInfo("_red_skull2.png");
			tempsprite.position = new Vector2(-124.3f, 668.15f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-38.85f, -38.85f);
			// The skull angle is -38.85, a step of 0.24, while _red_ear2.png in slot 9 moves only
			// 0.02 to -38.6. From here the skull and ear angles drift apart.
			tempsprite.rotation = -38.85f;
			lTempList.Add(tempsprite);
			// SPRITE 13 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-54.0f, 647.55f);
			tempsprite.scale = new Vector2(0.59f, 0.72f);
			tempsprite.skew = new Vector2(-38.85f, -38.85f);
			tempsprite.rotation = -38.85f;
			lTempList.Add(tempsprite);
			// SPRITE 14 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-17.2f, 689.35f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-38.85f, -38.85f);
			tempsprite.rotation = -38.85f;
			lTempList.Add(tempsprite);
			// SPRITE 15 : "_nose.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_nose.png";
			tempsprite.info = getSpriteInfo("_nose.png");
			tempsprite.position = new Vector2(-24.55f, 646.1f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// This is the first frame where the nose's skew.x (-38.85, matching the head) and
			// skew.y (-37.57) differ by more than a hundredth. Rotation takes -37.57, so the nose
			// turns 1.28 less than the rest of the head. Its position also jumps 1.65 left and
			// 1.65 up from frame 1.
			tempsprite.skew = new Vector2(-38.85f, -37.57f);
			tempsprite.rotation = -37.57f;
			lTempList.Add(tempsprite);
			// SPRITE 16 : "_red_mouth_a2.png" :
			tempsprite = new TPSprite();
			// _red_mouth_a2.png replaces the closed mouth image for frames 2 and 3. Only the name
			// changes within the same slot, so info is looked up under the new name.
			tempsprite.infoName = "_red_mouth_a2.png";
			tempsprite.info = getSpriteInfo("_red_mouth_a2.png");
			// With the image change the mouth moves 4.25 right to x -16.1 and 0.8 down to y 638.1.
			tempsprite.position = new Vector2(-16.1f, 638.1f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-38.85f, -38.85f);
			tempsprite.rotation = -38.85f;
			lTempList.Add(tempsprite);
			// SPRITE 17 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(130.05f, 554.25f);
			tempsprite.scale = new Vector2(0.93f, 0.73f);
			tempsprite.skew = new Vector2(-46.9f, -17.27f);
			tempsprite.rotation = -17.27f;
			lTempList.Add(tempsprite);
			// SPRITE 18 : "_Red_Foot.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot.png";
			tempsprite.info = getSpriteInfo("_Red_Foot.png");
			tempsprite.position = new Vector2(173.55f, 547.6f);
			tempsprite.scale = new Vector2(0.89f, 0.86f);
			tempsprite.skew = new Vector2(-20.78f, -20.78f);
			// Slot 18 turns 0.7 this frame, from -20.08 to -20.78, its largest step. Its other
			// steps range from 0.25 to 0.5.
			tempsprite.rotation = -20.78f;
			lTempList.Add(tempsprite);
			// SPRITE 19 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(180.85f, 666.15f);
			tempsprite.scale = new Vector2(0.82f, 0.82f);
			tempsprite.skew = new Vector2(-107.33f, 72.67f);
			tempsprite.rotation = 72.67f;
			lTempList.Add(tempsprite);
			// SPRITE 20 : "_red_arm4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm4.png";
			tempsprite.info = getSpriteInfo("_red_arm4.png");
			// Slot 20 climbs another 1.3 to y 641.2, the same step as from frame 0 to frame 1.
			tempsprite.position = new Vector2(74.15f, 641.2f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(20.06f, 20.06f);
			tempsprite.rotation = 20.06f;
			lTempList.Add(tempsprite);
			// SPRITE 21 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			// Both _Red_Foot2.png slots shift 0.25 left and 0.1 down and turn to 94.04, still
			// keeping skew.x at 180 below the angle.
			tempsprite.position = new Vector2(217.7f, 639.3f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-85.96f, 94.04f);
			tempsprite.rotation = 94.04f;
			lTempList.Add(tempsprite);
			// SPRITE 22 : "_Blanket2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket2.png";
			tempsprite.info = getSpriteInfo("_Blanket2.png");
			tempsprite.position = new Vector2(425.75f, 487.05f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 23 : "_Blanket1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket1.png";
			tempsprite.info = getSpriteInfo("_Blanket1.png");
			tempsprite.position = new Vector2(92.15f, 453.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 24 : "_BedFront.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedFront.png";
			tempsprite.info = getSpriteInfo("_BedFront.png");
			tempsprite.position = new Vector2(308.15f, 563.3f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 25 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			tempsprite.position = new Vector2(217.7f, 639.3f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-85.96f, 94.04f);
			tempsprite.rotation = 94.04f;
			lTempList.Add(tempsprite);
			// SPRITE 26 : "_Stol.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Stol.png";
			tempsprite.info = getSpriteInfo("_Stol.png");
			tempsprite.position = new Vector2(-358.8f, 595.35f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 27 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 27 reaches (246.7, 1123.55), again a (+2.8, +5.7) step, and its scale stays
			// 1.26.
			tempsprite.position = new Vector2(246.7f, 1123.55f);
			tempsprite.scale = new Vector2(1.26f, 1.26f);
			tempsprite.skew = new Vector2(2.51f, 2.51f);
			tempsprite.rotation = 2.51f;
			lTempList.Add(tempsprite);
			// SPRITE 28 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			tempsprite.position = new Vector2(159.55f, 1024.7f);
			// Slot 28's scale ticks up to 1.18. For slots 27 and 28, scale rises by 0.01 every
			// other frame.
			tempsprite.scale = new Vector2(1.18f, 1.18f);
			tempsprite.skew = new Vector2(4.52f, 4.52f);
			tempsprite.rotation = 4.52f;
			lTempList.Add(tempsprite);
			// SPRITE 29 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			tempsprite.position = new Vector2(52.4f, 1001.1f);
			tempsprite.scale = new Vector2(0.95f, 0.95f);
			tempsprite.skew = new Vector2(9.8f, 9.8f);
			tempsprite.rotation = 9.8f;
			lTempList.Add(tempsprite);
			// SPRITE 30 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 30 keeps moving left, to x -11.65, while its y rises 6.1.
			tempsprite.position = new Vector2(-11.65f, 890.85f);
			tempsprite.scale = new Vector2(0.73f, 0.73f);
			tempsprite.skew = new Vector2(15.3f, 15.3f);
			tempsprite.rotation = 15.3f;
			lTempList.Add(tempsprite);
			// This frame is stored at index 2. Its slot layout matches frames 0 and 1 even though
			// slot 16 holds a different image name.
			newframe.sprites = lTempList.ToArray();
			frames[2] = newframe;
		break;
			// FRAME # 3 :
		case 3:
		//--------------
			newframe = new CFlashAnimationFrame();
			lTempList.Clear();
			// SPRITE 0 : "_BG.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BG.png";
			tempsprite.info = getSpriteInfo("_BG.png");
			tempsprite.position = new Vector2(0.0f, 767.7f);
			tempsprite.scale = new Vector2(20.78f, 12.65f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 1 : "_SpotLight.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_SpotLight.png";
			tempsprite.info = getSpriteInfo("_SpotLight.png");
			tempsprite.position = new Vector2(-12.05f, 469.55f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 2 : "_Shadow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Shadow.png";
			tempsprite.info = getSpriteInfo("_Shadow.png");
			tempsprite.position = new Vector2(-11.5f, 460.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 3 : "_BedBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedBack.png";
			tempsprite.info = getSpriteInfo("_BedBack.png");
			tempsprite.position = new Vector2(82.45f, 624.5f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 4 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			tempsprite.position = new Vector2(-3.35f, 658.95f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 5 : "_BedMid.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedMid.png";
			tempsprite.info = getSpriteInfo("_BedMid.png");
			tempsprite.position = new Vector2(119.2f, 602.4f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 6 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			tempsprite.position = new Vector2(-4.05f, 659.3f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			// Slot 6's skew.x stays at 0.02 here, the only frame where it does not rise, while x
			// moves another 0.1 to -4.05.
			tempsprite.skew = new Vector2(0.02f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 7 : "_red_arm5.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm5.png";
			tempsprite.info = getSpriteInfo("_red_arm5.png");
			tempsprite.position = new Vector2(18.8f, 587.0f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// The arm angle is 63.18, a +0.23 step that follows the +0.03 step of frame 2.
			tempsprite.skew = new Vector2(63.18f, 63.18f);
			tempsprite.rotation = 63.18f;
			lTempList.Add(tempsprite);
			// SPRITE 8 : "_red_Tail.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Tail.png";
			tempsprite.info = getSpriteInfo("_red_Tail.png");
			tempsprite.position = new Vector2(190.55f, 614.6f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// The tail reaches 22.8 after a +1.22 step, larger than the +1.05 step before it, so
			// the tail's steps do not shrink strictly.
			tempsprite.skew = new Vector2(22.8f, 22.8f);
			tempsprite.rotation = 22.8f;
			lTempList.Add(tempsprite);
			// SPRITE 9 : "_red_ear2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_ear2.png";
			tempsprite.info = getSpriteInfo("_red_ear2.png");
			tempsprite.position = new Vector2(-61.15f, 681.5f);
			tempsprite.scale = new Vector2(0.85f, 0.85f);
			tempsprite.skew = new Vector2(-38.61f, -38.61f);
			tempsprite.rotation = -38.61f;
			lTempList.Add(tempsprite);
			// SPRITE 10 : "_red_Body1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Body1.png";
			tempsprite.info = getSpriteInfo("_red_Body1.png");
			tempsprite.position = new Vector2(138.2f, 619.75f);
			// The body's scale.x reaches 0.69 and holds it into frame 4. Its y is 619.75 and its
			// angle -72.95.
			tempsprite.scale = new Vector2(0.69f, 0.78f);
			tempsprite.skew = new Vector2(-62.19f, -72.95f);
			tempsprite.rotation = -72.95f;
			lTempList.Add(tempsprite);
			// SPRITE 11 : "_red_earBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_earBack.png";
			tempsprite.info = getSpriteInfo("_red_earBack.png");
			tempsprite.position = new Vector2(-18.45f, 719.35f);
			// _red_earBack.png's scale steps to 0.86 here and holds it. Its angle reaches -31.57.
			tempsprite.scale = new Vector2(0.86f, 0.86f);
			tempsprite.skew = new Vector2(-31.57f, -31.57f);
			tempsprite.rotation = -31.57f;
			lTempList.Add(tempsprite);
			// SPRITE 12 : "_red_skull2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_skull2.png";
			tempsprite.info = getSpriteInfo("_red_skull2.png");
			tempsprite.position = new Vector2(-124.45f, 667.45f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// The skull is at -39.08, 0.23 past frame 2. Slots 13, 14 and 16 share this angle,
			// while the nose keeps -37.8 as its rotation.
			tempsprite.skew = new Vector2(-39.08f, -39.08f);
			tempsprite.rotation = -39.08f;
			lTempList.Add(tempsprite);
			// SPRITE 13 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-54.0f, 647.2f);
			tempsprite.scale = new Vector2(0.59f, 0.72f);
			tempsprite.skew = new Vector2(-39.08f, -39.08f);
			tempsprite.rotation = -39.08f;
			lTempList.Add(tempsprite);
			// SPRITE 14 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-17.35f, 689.1f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-39.08f, -39.08f);
			tempsprite.rotation = -39.08f;
			lTempList.Add(tempsprite);
			// SPRITE 15 : "_nose.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_nose.png";
			tempsprite.info = getSpriteInfo("_nose.png");
			tempsprite.position = new Vector2(-24.55f, 645.85f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// The nose's split stays at 1.28 (-39.08 against -37.8), the same gap as in frame 2.
			// It widens from frame 4 on.
			tempsprite.skew = new Vector2(-39.08f, -37.8f);
			tempsprite.rotation = -37.8f;
			lTempList.Add(tempsprite);
			// SPRITE 16 : "_red_mouth_a2.png" :
			tempsprite = new TPSprite();
			// This is the second and last frame with _red_mouth_a2.png. Its position moves only
			// 0.05 and 0.25 from frame 2.
			tempsprite.infoName = "_red_mouth_a2.png";
			tempsprite.info = getSpriteInfo("_red_mouth_a2.png");
			tempsprite.position = new Vector2(-16.05f, 637.85f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-39.08f, -39.08f);
			tempsprite.rotation = -39.08f;
			lTempList.Add(tempsprite);
			// SPRITE 17 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(130.1f, 554.35f);
			tempsprite.scale = new Vector2(0.93f, 0.73f);
			tempsprite.skew = new Vector2(-47.12f, -17.31f);
			tempsprite.rotation = -17.31f;
			lTempList.Add(tempsprite);
			// SPRITE 18 : "_Red_Foot.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot.png";
			tempsprite.info = getSpriteInfo("_Red_Foot.png");
			tempsprite.position = new Vector2(173.35f, 547.8f);
			// Slot 18's scale.x falls to 0.88 and stays there for the rest of the sequence;
			// scale.y remains 0.86.
			tempsprite.scale = new Vector2(0.88f, 0.86f);
			tempsprite.skew = new Vector2(-21.28f, -21.28f);
			tempsprite.rotation = -21.28f;
			lTempList.Add(tempsprite);
			// SPRITE 19 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(181.3f, 666.9f);
			tempsprite.scale = new Vector2(0.82f, 0.82f);
			// For slot 19, 73.23 - 180 = -106.77, so the skew.x rule holds again. The leg has
			// turned 2.38 degrees since frame 0.
			tempsprite.skew = new Vector2(-106.77f, 73.23f);
			tempsprite.rotation = 73.23f;
			lTempList.Add(tempsprite);
			// SPRITE 20 : "_red_arm4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm4.png";
			tempsprite.info = getSpriteInfo("_red_arm4.png");
			tempsprite.position = new Vector2(74.05f, 642.3f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(20.06f, 20.06f);
			tempsprite.rotation = 20.06f;
			lTempList.Add(tempsprite);
			// SPRITE 21 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			// _Red_Foot2.png moves 0.15 left, keeps y 639.3 from frame 2 and turns to 94.76.
			tempsprite.position = new Vector2(217.55f, 639.3f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-85.24f, 94.76f);
			tempsprite.rotation = 94.76f;
			lTempList.Add(tempsprite);
			// SPRITE 22 : "_Blanket2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket2.png";
			tempsprite.info = getSpriteInfo("_Blanket2.png");
			tempsprite.position = new Vector2(425.75f, 487.05f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 23 : "_Blanket1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket1.png";
			tempsprite.info = getSpriteInfo("_Blanket1.png");
			tempsprite.position = new Vector2(92.15f, 453.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 24 : "_BedFront.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedFront.png";
			tempsprite.info = getSpriteInfo("_BedFront.png");
			tempsprite.position = new Vector2(308.15f, 563.3f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 25 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			tempsprite.position = new Vector2(217.55f, 639.3f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-85.24f, 94.76f);
			tempsprite.rotation = 94.76f;
			lTempList.Add(tempsprite);
			// SPRITE 26 : "_Stol.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Stol.png";
			tempsprite.info = getSpriteInfo("_Stol.png");
			tempsprite.position = new Vector2(-358.8f, 595.35f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 27 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 27's x step drops from 2.8 to 2.45 while its y step is 5.9. Its x steps keep
			// shrinking, down to 1.2 by frame 9.
			tempsprite.position = new Vector2(249.15f, 1129.45f);
			tempsprite.scale = new Vector2(1.27f, 1.27f);
			tempsprite.skew = new Vector2(2.29f, 2.29f);
			tempsprite.rotation = 2.29f;
			lTempList.Add(tempsprite);
			// SPRITE 28 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			tempsprite.position = new Vector2(164.95f, 1027.15f);
			tempsprite.scale = new Vector2(1.18f, 1.18f);
			tempsprite.skew = new Vector2(4.31f, 4.31f);
			// Slot 28 has skew 4.31 but rotation 4.3, another entry where rotation and skew differ
			// by 0.01.
			tempsprite.rotation = 4.3f;
			lTempList.Add(tempsprite);
			// SPRITE 29 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			tempsprite.position = new Vector2(58.3f, 1003.8f);
			// Slot 29's scale jumps 0.02 to 0.97. This is one of its two 0.02 steps; the other
			// comes at frame 7, and every other step is 0.01.
			tempsprite.scale = new Vector2(0.97f, 0.97f);
			tempsprite.skew = new Vector2(9.54f, 9.54f);
			tempsprite.rotation = 9.54f;
			lTempList.Add(tempsprite);
			// SPRITE 30 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 30 reaches x -12.9 and y 897.3. The y step of 6.45 is its largest so far, and
			// only frame 8's 6.6 exceeds it.
			tempsprite.position = new Vector2(-12.9f, 897.3f);
			tempsprite.scale = new Vector2(0.74f, 0.74f);
			tempsprite.skew = new Vector2(15.03f, 15.03f);
			tempsprite.rotation = 15.03f;
			lTempList.Add(tempsprite);
			// Case 3 finishes like the others. The frame stored at index 3 is the last one
			// carrying _red_mouth_a2.png.
			newframe.sprites = lTempList.ToArray();
			frames[3] = newframe;
		break;
			// FRAME # 4 :
		case 4:
		//--------------
			newframe = new CFlashAnimationFrame();
			lTempList.Clear();
			// SPRITE 0 : "_BG.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BG.png";
			tempsprite.info = getSpriteInfo("_BG.png");
			tempsprite.position = new Vector2(0.0f, 767.7f);
			tempsprite.scale = new Vector2(20.78f, 12.65f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 1 : "_SpotLight.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_SpotLight.png";
			tempsprite.info = getSpriteInfo("_SpotLight.png");
			tempsprite.position = new Vector2(-12.05f, 469.55f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 2 : "_Shadow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Shadow.png";
			tempsprite.info = getSpriteInfo("_Shadow.png");
			tempsprite.position = new Vector2(-11.5f, 460.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 3 : "_BedBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedBack.png";
			tempsprite.info = getSpriteInfo("_BedBack.png");
			tempsprite.position = new Vector2(82.45f, 624.5f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 4 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			tempsprite.position = new Vector2(-3.35f, 658.95f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 5 : "_BedMid.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedMid.png";
			tempsprite.info = getSpriteInfo("_BedMid.png");
			tempsprite.position = new Vector2(119.2f, 602.4f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 6 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			tempsprite.position = new Vector2(-4.15f, 659.3f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			// Slot 6 moves to x -4.15 with skew.x 0.03. Each frame so far has moved it between
			// 0.05 and 0.1 to the left.
			tempsprite.skew = new Vector2(0.03f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 7 : "_red_arm5.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm5.png";
			tempsprite.info = getSpriteInfo("_red_arm5.png");
			tempsprite.position = new Vector2(18.9f, 587.0f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(63.21f, 63.21f);
			tempsprite.rotation = 63.21f;
			lTempList.Add(tempsprite);
			// SPRITE 8 : "_red_Tail.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Tail.png";
			tempsprite.info = getSpriteInfo("_red_Tail.png");
			tempsprite.position = new Vector2(190.5f, 614.6f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(23.81f, 23.81f);
			tempsprite.rotation = 23.81f;
			lTempList.Add(tempsprite);
			// SPRITE 9 : "_red_ear2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_ear2.png";
			tempsprite.info = getSpriteInfo("_red_ear2.png");
			tempsprite.position = new Vector2(-61.25f, 681.15f);
			tempsprite.scale = new Vector2(0.85f, 0.85f);
			tempsprite.skew = new Vector2(-38.62f, -38.63f);
			// _red_ear2.png's skew components split by 0.01 (-38.62 and -38.63), and rotation
			// takes the skew.y value, -38.63.
			tempsprite.rotation = -38.63f;
			lTempList.Add(tempsprite);
			// SPRITE 10 : "_red_Body1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Body1.png";
			tempsprite.info = getSpriteInfo("_red_Body1.png");
			// The body's y rises to 620.65, a 0.9 step, smaller than the earlier steps of 1.0 to
			// 1.1. Its scale.x stays 0.69 and its angle is -73.19.
			tempsprite.position = new Vector2(138.15f, 620.65f);
			tempsprite.scale = new Vector2(0.69f, 0.78f);
			tempsprite.skew = new Vector2(-62.19f, -73.19f);
			tempsprite.rotation = -73.19f;
			lTempList.Add(tempsprite);
			// SPRITE 11 : "_red_earBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_earBack.png";
			tempsprite.info = getSpriteInfo("_red_earBack.png");
			tempsprite.position = new Vector2(-18.6f, 719.25f);
			tempsprite.scale = new Vector2(0.86f, 0.86f);
			tempsprite.skew = new Vector2(-31.6f, -31.6f);
			// _red_earBack.png has skew -31.6 on both axes but rotation -31.61. This is the
			// opposite of slot 9 in this frame, where rotation matches one of the skew components.
			tempsprite.rotation = -31.61f;
			lTempList.Add(tempsprite);
			// SPRITE 12 : "_red_skull2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_skull2.png";
			tempsprite.info = getSpriteInfo("_red_skull2.png");
			tempsprite.position = new Vector2(-124.35f, 667.25f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// The skull turns only 0.04 this frame, to -39.12. From here its steps alternate
			// between about 0.22 and 0.04 or less.
			tempsprite.skew = new Vector2(-39.12f, -39.12f);
			tempsprite.rotation = -39.12f;
			lTempList.Add(tempsprite);
			// SPRITE 13 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-53.9f, 647.05f);
			tempsprite.scale = new Vector2(0.59f, 0.72f);
			tempsprite.skew = new Vector2(-39.12f, -39.12f);
			tempsprite.rotation = -39.12f;
			lTempList.Add(tempsprite);
			// SPRITE 14 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-17.4f, 689.0f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-39.12f, -39.12f);
			tempsprite.rotation = -39.12f;
			lTempList.Add(tempsprite);
			// SPRITE 15 : "_nose.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_nose.png";
			tempsprite.info = getSpriteInfo("_nose.png");
			tempsprite.position = new Vector2(-24.5f, 646.5f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// The nose's rotation jumps to -36.59, 1.21 back toward zero, while its skew.x follows
			// the head to -39.12. The gap between them widens to 2.53.
			tempsprite.skew = new Vector2(-39.12f, -36.59f);
			tempsprite.rotation = -36.59f;
			lTempList.Add(tempsprite);
			// SPRITE 16 : "_red_mouth_a.png" :
			tempsprite = new TPSprite();
			// _red_mouth_a.png takes slot 16 for frames 4 and 5. It sits 1.8 right of the last a2
			// position, at the same y of 637.85.
			tempsprite.infoName = "_red_mouth_a.png";
			tempsprite.info = getSpriteInfo("_red_mouth_a.png");
			tempsprite.position = new Vector2(-14.25f, 637.85f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-39.12f, -39.12f);
			tempsprite.rotation = -39.12f;
			lTempList.Add(tempsprite);
			// SPRITE 17 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(130.15f, 554.35f);
			tempsprite.scale = new Vector2(0.93f, 0.73f);
			tempsprite.skew = new Vector2(-47.16f, -17.53f);
			tempsprite.rotation = -17.53f;
			lTempList.Add(tempsprite);
			// SPRITE 18 : "_Red_Foot.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot.png";
			tempsprite.info = getSpriteInfo("_Red_Foot.png");
			tempsprite.position = new Vector2(173.2f, 548.0f);
			tempsprite.scale = new Vector2(0.88f, 0.86f);
			tempsprite.skew = new Vector2(-21.58f, -21.58f);
			tempsprite.rotation = -21.58f;
			lTempList.Add(tempsprite);
			// SPRITE 19 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(181.75f, 667.55f);
			tempsprite.scale = new Vector2(0.82f, 0.82f);
			// Slot 19 turns 0.74 to 73.97, and its skew.x of -106.03 keeps the 180 offset.
			tempsprite.skew = new Vector2(-106.03f, 73.97f);
			tempsprite.rotation = 73.97f;
			lTempList.Add(tempsprite);
			// SPRITE 20 : "_red_arm4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm4.png";
			tempsprite.info = getSpriteInfo("_red_arm4.png");
			tempsprite.position = new Vector2(73.95f, 643.35f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(20.06f, 20.06f);
			tempsprite.rotation = 20.06f;
			lTempList.Add(tempsprite);
			// SPRITE 21 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			// _Red_Foot2.png is at x 217.4, now 0.55 left of frame 0, with y still 639.3.
			tempsprite.position = new Vector2(217.4f, 639.3f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-84.72f, 95.28f);
			tempsprite.rotation = 95.28f;
			lTempList.Add(tempsprite);
			// SPRITE 22 : "_Blanket2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket2.png";
			tempsprite.info = getSpriteInfo("_Blanket2.png");
			tempsprite.position = new Vector2(425.75f, 487.05f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 23 : "_Blanket1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket1.png";
			tempsprite.info = getSpriteInfo("_Blanket1.png");
			tempsprite.position = new Vector2(92.15f, 453.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 24 : "_BedFront.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedFront.png";
			tempsprite.info = getSpriteInfo("_BedFront.png");
			tempsprite.position = new Vector2(308.15f, 563.3f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 25 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			tempsprite.position = new Vector2(217.4f, 639.3f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-84.72f, 95.28f);
			tempsprite.rotation = 95.28f;
			lTempList.Add(tempsprite);
			// SPRITE 26 : "_Stol.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Stol.png";
			tempsprite.info = getSpriteInfo("_Stol.png");
			tempsprite.position = new Vector2(-358.8f, 595.35f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 27 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 27 is at (251.5, 1135.3) with scale 1.27. Its angle step here is only 0.03,
			// after a 0.22 step in frame 3.
			tempsprite.position = new Vector2(251.5f, 1135.3f);
			tempsprite.scale = new Vector2(1.27f, 1.27f);
			tempsprite.skew = new Vector2(2.26f, 2.26f);
			tempsprite.rotation = 2.26f;
			lTempList.Add(tempsprite);
			// SPRITE 28 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 28 steps 5.6 in x and 2.8 in y, reaching scale 1.19.
			tempsprite.position = new Vector2(170.55f, 1029.95f);
			tempsprite.scale = new Vector2(1.19f, 1.19f);
			tempsprite.skew = new Vector2(4.28f, 4.28f);
			tempsprite.rotation = 4.28f;
			lTempList.Add(tempsprite);
			// SPRITE 29 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			tempsprite.position = new Vector2(64.3f, 1006.35f);
			tempsprite.scale = new Vector2(0.98f, 0.98f);
			tempsprite.skew = new Vector2(9.28f, 9.28f);
			tempsprite.rotation = 9.28f;
			lTempList.Add(tempsprite);
			// SPRITE 30 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			tempsprite.position = new Vector2(-14.1f, 903.65f);
			tempsprite.scale = new Vector2(0.76f, 0.76f);
			tempsprite.skew = new Vector2(14.77f, 14.77f);
			tempsprite.rotation = 14.77f;
			lTempList.Add(tempsprite);
			// Frame 4 is stored with the same 31-slot layout. Its slot 16 name differs from frames
			// 0 to 3.
			newframe.sprites = lTempList.ToArray();
			frames[4] = newframe;
		break;
			// FRAME # 5 :
		case 5:
		//--------------
			newframe = new CFlashAnimationFrame();
			lTempList.Clear();
			// SPRITE 0 : "_BG.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BG.png";
			tempsprite.info = getSpriteInfo("_BG.png");
			tempsprite.position = new Vector2(0.0f, 767.7f);
			tempsprite.scale = new Vector2(20.78f, 12.65f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 1 : "_SpotLight.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_SpotLight.png";
			tempsprite.info = getSpriteInfo("_SpotLight.png");
			tempsprite.position = new Vector2(-12.05f, 469.55f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 2 : "_Shadow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Shadow.png";
			tempsprite.info = getSpriteInfo("_Shadow.png");
			tempsprite.position = new Vector2(-11.5f, 460.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 3 : "_BedBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedBack.png";
			tempsprite.info = getSpriteInfo("_BedBack.png");
			tempsprite.position = new Vector2(82.45f, 624.5f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 4 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			tempsprite.position = new Vector2(-3.35f, 658.95f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 5 : "_BedMid.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedMid.png";
			tempsprite.info = getSpriteInfo("_BedMid.png");
			tempsprite.position = new Vector2(119.2f, 602.4f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 6 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			tempsprite.position = new Vector2(-4.25f, 659.3f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			// Slot 6 moves to x -4.25 with skew.x 0.04. Its scale.x is still 1.0 here, the last
			// frame before it becomes 0.99.
			tempsprite.skew = new Vector2(0.04f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 7 : "_red_arm5.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm5.png";
			tempsprite.info = getSpriteInfo("_red_arm5.png");
			// The arm moves to (19.0, 587.2) at angle 63.42. Over the whole sequence its x varies
			// only between 18.8 and 19.0.
			tempsprite.position = new Vector2(19.0f, 587.2f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(63.42f, 63.42f);
			tempsprite.rotation = 63.42f;
			lTempList.Add(tempsprite);
			// SPRITE 8 : "_red_Tail.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Tail.png";
			tempsprite.info = getSpriteInfo("_red_Tail.png");
			tempsprite.position = new Vector2(190.5f, 614.5f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(24.8f, 24.8f);
			tempsprite.rotation = 24.8f;
			lTempList.Add(tempsprite);
			// SPRITE 9 : "_red_ear2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_ear2.png";
			tempsprite.info = getSpriteInfo("_red_ear2.png");
			tempsprite.position = new Vector2(-61.35f, 680.9f);
			tempsprite.scale = new Vector2(0.85f, 0.85f);
			tempsprite.skew = new Vector2(-38.83f, -38.82f);
			// _red_ear2.png jumps 0.19 to -38.82, its largest step; its other steps are 0.11 or
			// less. skew.x (-38.83) differs by 0.01, and rotation takes the skew.y value.
			tempsprite.rotation = -38.82f;
			lTempList.Add(tempsprite);
			// SPRITE 10 : "_red_Body1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Body1.png";
			tempsprite.info = getSpriteInfo("_red_Body1.png");
			tempsprite.position = new Vector2(138.2f, 621.45f);
			// The body's scale.x becomes 0.7, its y rises 0.8 to 621.45 and its angle is -73.43.
			tempsprite.scale = new Vector2(0.7f, 0.78f);
			tempsprite.skew = new Vector2(-62.19f, -73.43f);
			tempsprite.rotation = -73.43f;
			lTempList.Add(tempsprite);
			// SPRITE 11 : "_red_earBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_earBack.png";
			tempsprite.info = getSpriteInfo("_red_earBack.png");
			tempsprite.position = new Vector2(-18.8f, 719.15f);
			tempsprite.scale = new Vector2(0.86f, 0.86f);
			tempsprite.skew = new Vector2(-31.83f, -31.83f);
			tempsprite.rotation = -31.83f;
			lTempList.Add(tempsprite);
			// SPRITE 12 : "_red_skull2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_skull2.png";
			tempsprite.info = getSpriteInfo("_red_skull2.png");
			tempsprite.position = new Vector2(-124.35f, 666.7f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-39.35f, -39.34f);
			// The skull has skew (-39.35, -39.34) and rotation -39.34, while slots 13, 14 and 16
			// use -39.35 for skew and rotation alike. The face slots sit 0.01 away from the skull
			// here.
			tempsprite.rotation = -39.34f;
			lTempList.Add(tempsprite);
			// SPRITE 13 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-53.95f, 646.75f);
			tempsprite.scale = new Vector2(0.59f, 0.72f);
			tempsprite.skew = new Vector2(-39.35f, -39.35f);
			tempsprite.rotation = -39.35f;
			lTempList.Add(tempsprite);
			// SPRITE 14 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-17.5f, 688.75f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-39.35f, -39.35f);
			tempsprite.rotation = -39.35f;
			lTempList.Add(tempsprite);
			// SPRITE 15 : "_nose.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_nose.png";
			tempsprite.info = getSpriteInfo("_nose.png");
			tempsprite.position = new Vector2(-24.05f, 645.7f);
			tempsprite.scale = new Vector2(0.94f, 0.94f);
			// The nose's scale rises to 0.94 for the first time, and its skew.x of -39.61 no
			// longer matches the head's -39.35. From this frame on, the nose's skew.x runs ahead
			// of the head angle and reaches -41.34 in frame 9.
			tempsprite.skew = new Vector2(-39.61f, -36.84f);
			tempsprite.rotation = -36.84f;
			lTempList.Add(tempsprite);
			// SPRITE 16 : "_red_mouth_a.png" :
			tempsprite = new TPSprite();
			// This is the second frame with _red_mouth_a.png, moved 0.05 right and 0.2 down.
			tempsprite.infoName = "_red_mouth_a.png";
			tempsprite.info = getSpriteInfo("_red_mouth_a.png");
			tempsprite.position = new Vector2(-14.2f, 637.65f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-39.35f, -39.35f);
			tempsprite.rotation = -39.35f;
			lTempList.Add(tempsprite);
			// SPRITE 17 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(130.35f, 554.5f);
			tempsprite.scale = new Vector2(0.93f, 0.73f);
			tempsprite.skew = new Vector2(-47.38f, -17.56f);
			tempsprite.rotation = -17.56f;
			lTempList.Add(tempsprite);
			// SPRITE 18 : "_Red_Foot.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot.png";
			tempsprite.info = getSpriteInfo("_Red_Foot.png");
			// Slot 18's position has now moved 0.9 left and 1.25 up since frame 0, and its angle
			// is -22.06.
			tempsprite.position = new Vector2(173.0f, 548.25f);
			tempsprite.scale = new Vector2(0.88f, 0.86f);
			tempsprite.skew = new Vector2(-22.06f, -22.06f);
			tempsprite.rotation = -22.06f;
			lTempList.Add(tempsprite);
			// SPRITE 19 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(182.15f, 668.05f);
			tempsprite.scale = new Vector2(0.82f, 0.82f);
			tempsprite.skew = new Vector2(-105.31f, 74.69f);
			tempsprite.rotation = 74.69f;
			lTempList.Add(tempsprite);
			// SPRITE 20 : "_red_arm4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm4.png";
			tempsprite.info = getSpriteInfo("_red_arm4.png");
			tempsprite.position = new Vector2(73.95f, 644.35f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(20.05f, 20.05f);
			tempsprite.rotation = 20.05f;
			lTempList.Add(tempsprite);
			// SPRITE 21 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			// _Red_Foot2.png turns 0.51 to 95.79 and moves 0.05 left and 0.1 down; both copies
			// still agree.
			tempsprite.position = new Vector2(217.35f, 639.2f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-84.21f, 95.79f);
			tempsprite.rotation = 95.79f;
			lTempList.Add(tempsprite);
			// SPRITE 22 : "_Blanket2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket2.png";
			tempsprite.info = getSpriteInfo("_Blanket2.png");
			tempsprite.position = new Vector2(425.75f, 487.05f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 23 : "_Blanket1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket1.png";
			tempsprite.info = getSpriteInfo("_Blanket1.png");
			tempsprite.position = new Vector2(92.15f, 453.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 24 : "_BedFront.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedFront.png";
			tempsprite.info = getSpriteInfo("_BedFront.png");
			tempsprite.position = new Vector2(308.15f, 563.3f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 25 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			tempsprite.position = new Vector2(217.35f, 639.2f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-84.21f, 95.79f);
			tempsprite.rotation = 95.79f;
			lTempList.Add(tempsprite);
			// SPRITE 26 : "_Stol.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Stol.png";
			tempsprite.info = getSpriteInfo("_Stol.png");
			tempsprite.position = new Vector2(-358.8f, 595.35f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 27 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 27 steps 6.05 in y and turns 0.22. From frame 2 on, its angle steps alternate
			// between about 0.22 and about 0.03.
			tempsprite.position = new Vector2(253.5f, 1141.35f);
			tempsprite.scale = new Vector2(1.28f, 1.28f);
			tempsprite.skew = new Vector2(2.04f, 2.04f);
			tempsprite.rotation = 2.04f;
			lTempList.Add(tempsprite);
			// SPRITE 28 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			tempsprite.position = new Vector2(176.2f, 1032.9f);
			tempsprite.scale = new Vector2(1.19f, 1.19f);
			tempsprite.skew = new Vector2(4.06f, 4.06f);
			tempsprite.rotation = 4.06f;
			lTempList.Add(tempsprite);
			// SPRITE 29 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 29 is at scale 0.99 and angle 9.01 after stepping (+6.05, +2.45).
			tempsprite.position = new Vector2(70.35f, 1008.8f);
			tempsprite.scale = new Vector2(0.99f, 0.99f);
			tempsprite.skew = new Vector2(9.01f, 9.01f);
			tempsprite.rotation = 9.01f;
			lTempList.Add(tempsprite);
			// SPRITE 30 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 30's leftward step shrinks to 0.75, and its angle drops by 0.45, larger than
			// its usual 0.26 to 0.27 steps.
			tempsprite.position = new Vector2(-14.85f, 910.05f);
			tempsprite.scale = new Vector2(0.77f, 0.77f);
			tempsprite.skew = new Vector2(14.32f, 14.32f);
			tempsprite.rotation = 14.32f;
			lTempList.Add(tempsprite);
			// Frame 5 completes the pair of frames that use _red_mouth_a.png.
			newframe.sprites = lTempList.ToArray();
			frames[5] = newframe;
		break;
			// FRAME # 6 :
		case 6:
		//--------------
			newframe = new CFlashAnimationFrame();
			lTempList.Clear();
			// SPRITE 0 : "_BG.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BG.png";
			tempsprite.info = getSpriteInfo("_BG.png");
			tempsprite.position = new Vector2(0.0f, 767.7f);
			tempsprite.scale = new Vector2(20.78f, 12.65f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 1 : "_SpotLight.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_SpotLight.png";
			tempsprite.info = getSpriteInfo("_SpotLight.png");
			tempsprite.position = new Vector2(-12.05f, 469.55f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 2 : "_Shadow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Shadow.png";
			tempsprite.info = getSpriteInfo("_Shadow.png");
			tempsprite.position = new Vector2(-11.5f, 460.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 3 : "_BedBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedBack.png";
			tempsprite.info = getSpriteInfo("_BedBack.png");
			tempsprite.position = new Vector2(82.45f, 624.5f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 4 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			tempsprite.position = new Vector2(-3.35f, 658.95f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 5 : "_BedMid.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedMid.png";
			tempsprite.info = getSpriteInfo("_BedMid.png");
			tempsprite.position = new Vector2(119.2f, 602.4f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 6 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			tempsprite.position = new Vector2(-4.35f, 659.3f);
			// Slot 6's scale.x drops to 0.99 and stays there through frame 9; its skew.x is 0.05.
			tempsprite.scale = new Vector2(0.99f, 1.0f);
			tempsprite.skew = new Vector2(0.05f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 7 : "_red_arm5.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm5.png";
			tempsprite.info = getSpriteInfo("_red_arm5.png");
			tempsprite.position = new Vector2(18.95f, 587.2f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(63.45f, 63.45f);
			tempsprite.rotation = 63.45f;
			lTempList.Add(tempsprite);
			// SPRITE 8 : "_red_Tail.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Tail.png";
			tempsprite.info = getSpriteInfo("_red_Tail.png");
			tempsprite.position = new Vector2(190.55f, 614.55f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// The tail reaches 25.58, its first step under 0.8 (+0.78). The remaining steps are
			// 0.76, 0.74 and 0.72.
			tempsprite.skew = new Vector2(25.58f, 25.58f);
			tempsprite.rotation = 25.58f;
			lTempList.Add(tempsprite);
			// SPRITE 9 : "_red_ear2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_ear2.png";
			tempsprite.info = getSpriteInfo("_red_ear2.png");
			tempsprite.position = new Vector2(-61.35f, 680.6f);
			tempsprite.scale = new Vector2(0.85f, 0.85f);
			tempsprite.skew = new Vector2(-38.83f, -38.84f);
			tempsprite.rotation = -38.84f;
			lTempList.Add(tempsprite);
			// SPRITE 10 : "_red_Body1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Body1.png";
			tempsprite.info = getSpriteInfo("_red_Body1.png");
			tempsprite.position = new Vector2(138.15f, 622.2f);
			// The body's scale.x is 0.71, its angle -73.47 (a step of only 0.04) and its y 622.2.
			tempsprite.scale = new Vector2(0.71f, 0.78f);
			tempsprite.skew = new Vector2(-62.19f, -73.47f);
			tempsprite.rotation = -73.47f;
			lTempList.Add(tempsprite);
			// SPRITE 11 : "_red_earBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_earBack.png";
			tempsprite.info = getSpriteInfo("_red_earBack.png");
			tempsprite.position = new Vector2(-18.85f, 718.85f);
			tempsprite.scale = new Vector2(0.86f, 0.86f);
			tempsprite.skew = new Vector2(-31.85f, -31.85f);
			tempsprite.rotation = -31.85f;
			lTempList.Add(tempsprite);
			// SPRITE 12 : "_red_skull2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_skull2.png";
			tempsprite.info = getSpriteInfo("_red_skull2.png");
			tempsprite.position = new Vector2(-124.35f, 666.65f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-39.38f, -39.38f);
			tempsprite.rotation = -39.38f;
			lTempList.Add(tempsprite);
			// SPRITE 13 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-53.9f, 646.75f);
			tempsprite.scale = new Vector2(0.59f, 0.72f);
			tempsprite.skew = new Vector2(-39.38f, -39.38f);
			tempsprite.rotation = -39.38f;
			lTempList.Add(tempsprite);
			// SPRITE 14 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-17.55f, 688.8f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-39.38f, -39.38f);
			tempsprite.rotation = -39.38f;
			lTempList.Add(tempsprite);
			// SPRITE 15 : "_nose.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_nose.png";
			tempsprite.info = getSpriteInfo("_nose.png");
			tempsprite.position = new Vector2(-23.65f, 645.15f);
			tempsprite.scale = new Vector2(0.94f, 0.94f);
			// The gap between the nose's skew.x (-39.91) and its rotation (-36.87) grows past 3
			// degrees here, to 3.04.
			tempsprite.skew = new Vector2(-39.91f, -36.87f);
			tempsprite.rotation = -36.87f;
			lTempList.Add(tempsprite);
			// SPRITE 16 : "_red_mouth4.png" :
			tempsprite = new TPSprite();
			// _red_mouth4.png replaces _red_mouth_a.png in slot 16 for frames 6 and 7.
			tempsprite.infoName = "_red_mouth4.png";
			tempsprite.info = getSpriteInfo("_red_mouth4.png");
			// With the image change the mouth jumps 10.2 right to x -4.0, its largest x shift in
			// the sequence, and moves 0.75 down.
			tempsprite.position = new Vector2(-4.0f, 636.9f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-39.38f, -39.38f);
			tempsprite.rotation = -39.38f;
			lTempList.Add(tempsprite);
			// SPRITE 17 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(130.35f, 554.5f);
			tempsprite.scale = new Vector2(0.93f, 0.73f);
			tempsprite.skew = new Vector2(-47.6f, -17.79f);
			tempsprite.rotation = -17.79f;
			lTempList.Add(tempsprite);
			// SPRITE 18 : "_Red_Foot.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot.png";
			tempsprite.info = getSpriteInfo("_Red_Foot.png");
			tempsprite.position = new Vector2(172.95f, 548.5f);
			tempsprite.scale = new Vector2(0.88f, 0.86f);
			tempsprite.skew = new Vector2(-22.53f, -22.53f);
			tempsprite.rotation = -22.53f;
			lTempList.Add(tempsprite);
			// SPRITE 19 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(182.45f, 668.65f);
			tempsprite.scale = new Vector2(0.82f, 0.82f);
			// Slot 19 turns only 0.52 to 75.21, with skew.x -104.79.
			tempsprite.skew = new Vector2(-104.79f, 75.21f);
			tempsprite.rotation = 75.21f;
			lTempList.Add(tempsprite);
			// SPRITE 20 : "_red_arm4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm4.png";
			tempsprite.info = getSpriteInfo("_red_arm4.png");
			tempsprite.position = new Vector2(73.8f, 645.25f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(20.05f, 20.05f);
			tempsprite.rotation = 20.05f;
			lTempList.Add(tempsprite);
			// SPRITE 21 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			tempsprite.position = new Vector2(217.2f, 639.15f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-83.71f, 96.29f);
			tempsprite.rotation = 96.29f;
			lTempList.Add(tempsprite);
			// SPRITE 22 : "_Blanket2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket2.png";
			tempsprite.info = getSpriteInfo("_Blanket2.png");
			tempsprite.position = new Vector2(425.75f, 487.05f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 23 : "_Blanket1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket1.png";
			tempsprite.info = getSpriteInfo("_Blanket1.png");
			tempsprite.position = new Vector2(92.15f, 453.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 24 : "_BedFront.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedFront.png";
			tempsprite.info = getSpriteInfo("_BedFront.png");
			tempsprite.position = new Vector2(308.15f, 563.3f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 25 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			tempsprite.position = new Vector2(217.2f, 639.15f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-83.71f, 96.29f);
			tempsprite.rotation = 96.29f;
			lTempList.Add(tempsprite);
			// SPRITE 26 : "_Stol.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Stol.png";
			tempsprite.info = getSpriteInfo("_Stol.png");
			tempsprite.position = new Vector2(-358.8f, 595.35f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 27 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			tempsprite.position = new Vector2(255.35f, 1147.4f);
			tempsprite.scale = new Vector2(1.28f, 1.28f);
			tempsprite.skew = new Vector2(2.02f, 2.02f);
			tempsprite.rotation = 2.02f;
			lTempList.Add(tempsprite);
			// SPRITE 28 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 28 reaches scale 1.2 and x 181.6 after a 5.4 step.
			tempsprite.position = new Vector2(181.6f, 1035.85f);
			tempsprite.scale = new Vector2(1.2f, 1.2f);
			tempsprite.skew = new Vector2(4.03f, 4.03f);
			tempsprite.rotation = 4.03f;
			lTempList.Add(tempsprite);
			// SPRITE 29 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			tempsprite.position = new Vector2(76.4f, 1011.2f);
			// Slot 29 reaches a scale of exactly 1.0, and its y step drops to 2.4.
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(8.56f, 8.56f);
			tempsprite.rotation = 8.56f;
			lTempList.Add(tempsprite);
			// SPRITE 30 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 30 moves only 0.4 further left to -15.25. Its leftward drift slows before it
			// reverses after frame 7.
			tempsprite.position = new Vector2(-15.25f, 916.4f);
			tempsprite.scale = new Vector2(0.78f, 0.78f);
			tempsprite.skew = new Vector2(14.05f, 14.05f);
			tempsprite.rotation = 14.05f;
			lTempList.Add(tempsprite);
			// Frame 6 is stored carrying the fourth distinct image name used in slot 16.
			newframe.sprites = lTempList.ToArray();
			frames[6] = newframe;
		break;
			// FRAME # 7 :
		case 7:
		//--------------
			newframe = new CFlashAnimationFrame();
			lTempList.Clear();
			// SPRITE 0 : "_BG.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BG.png";
			tempsprite.info = getSpriteInfo("_BG.png");
			tempsprite.position = new Vector2(0.0f, 767.7f);
			tempsprite.scale = new Vector2(20.78f, 12.65f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 1 : "_SpotLight.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_SpotLight.png";
			tempsprite.info = getSpriteInfo("_SpotLight.png");
			tempsprite.position = new Vector2(-12.05f, 469.55f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 2 : "_Shadow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Shadow.png";
			tempsprite.info = getSpriteInfo("_Shadow.png");
			tempsprite.position = new Vector2(-11.5f, 460.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 3 : "_BedBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedBack.png";
			tempsprite.info = getSpriteInfo("_BedBack.png");
			tempsprite.position = new Vector2(82.45f, 624.5f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 4 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			tempsprite.position = new Vector2(-3.35f, 658.95f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 5 : "_BedMid.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedMid.png";
			tempsprite.info = getSpriteInfo("_BedMid.png");
			tempsprite.position = new Vector2(119.2f, 602.4f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 6 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			tempsprite.position = new Vector2(-4.4f, 659.3f);
			tempsprite.scale = new Vector2(0.99f, 1.0f);
			// Slot 6 moves only 0.05 to -4.4 while skew.x reaches 0.06, the last small skew step
			// before the jump in frame 8.
			tempsprite.skew = new Vector2(0.06f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 7 : "_red_arm5.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm5.png";
			tempsprite.info = getSpriteInfo("_red_arm5.png");
			tempsprite.position = new Vector2(18.9f, 587.4f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// The arm angle is 63.66 after a +0.21 step. After this the arm nearly stops, turning
			// 0.02 per frame.
			tempsprite.skew = new Vector2(63.66f, 63.66f);
			tempsprite.rotation = 63.66f;
			lTempList.Add(tempsprite);
			// SPRITE 8 : "_red_Tail.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Tail.png";
			tempsprite.info = getSpriteInfo("_red_Tail.png");
			tempsprite.position = new Vector2(190.6f, 614.5f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(26.34f, 26.34f);
			tempsprite.rotation = 26.34f;
			lTempList.Add(tempsprite);
			// SPRITE 9 : "_red_ear2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_ear2.png";
			tempsprite.info = getSpriteInfo("_red_ear2.png");
			tempsprite.position = new Vector2(-61.45f, 680.45f);
			tempsprite.scale = new Vector2(0.85f, 0.85f);
			tempsprite.skew = new Vector2(-38.84f, -38.84f);
			tempsprite.rotation = -38.84f;
			lTempList.Add(tempsprite);
			// SPRITE 10 : "_red_Body1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Body1.png";
			tempsprite.info = getSpriteInfo("_red_Body1.png");
			tempsprite.position = new Vector2(138.1f, 622.85f);
			tempsprite.scale = new Vector2(0.71f, 0.78f);
			// The body is at -73.7 with scale.x still 0.71, and its y rises 0.65 to 622.85.
			tempsprite.skew = new Vector2(-62.19f, -73.7f);
			tempsprite.rotation = -73.7f;
			lTempList.Add(tempsprite);
			// SPRITE 11 : "_red_earBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_earBack.png";
			tempsprite.info = getSpriteInfo("_red_earBack.png");
			tempsprite.position = new Vector2(-19.05f, 718.8f);
			tempsprite.scale = new Vector2(0.86f, 0.86f);
			tempsprite.skew = new Vector2(-32.07f, -32.07f);
			tempsprite.rotation = -32.07f;
			lTempList.Add(tempsprite);
			// SPRITE 12 : "_red_skull2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_skull2.png";
			tempsprite.info = getSpriteInfo("_red_skull2.png");
			tempsprite.position = new Vector2(-124.4f, 665.95f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// The skull, eyes and mouth all use -39.6 for both skew axes and for rotation in this
			// frame, so the face slots agree exactly again.
			tempsprite.skew = new Vector2(-39.6f, -39.6f);
			tempsprite.rotation = -39.6f;
			lTempList.Add(tempsprite);
			// SPRITE 13 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-53.8f, 646.3f);
			tempsprite.scale = new Vector2(0.59f, 0.72f);
			tempsprite.skew = new Vector2(-39.6f, -39.6f);
			tempsprite.rotation = -39.6f;
			lTempList.Add(tempsprite);
			// SPRITE 14 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-17.6f, 688.5f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-39.6f, -39.6f);
			tempsprite.rotation = -39.6f;
			lTempList.Add(tempsprite);
			// SPRITE 15 : "_nose.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_nose.png";
			tempsprite.info = getSpriteInfo("_nose.png");
			tempsprite.position = new Vector2(-23.1f, 644.25f);
			tempsprite.scale = new Vector2(0.95f, 0.95f);
			// The nose's skew.x is -40.39 against a rotation of -37.09, a gap of 3.3, and its
			// scale is now 0.95.
			tempsprite.skew = new Vector2(-40.39f, -37.09f);
			tempsprite.rotation = -37.09f;
			lTempList.Add(tempsprite);
			// SPRITE 16 : "_red_mouth4.png" :
			tempsprite = new TPSprite();
			// This is the second frame with _red_mouth4.png, moved 0.1 right and 0.2 down.
			tempsprite.infoName = "_red_mouth4.png";
			tempsprite.info = getSpriteInfo("_red_mouth4.png");
			tempsprite.position = new Vector2(-3.9f, 636.7f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-39.6f, -39.6f);
			tempsprite.rotation = -39.6f;
			lTempList.Add(tempsprite);
			// SPRITE 17 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(130.4f, 554.5f);
			tempsprite.scale = new Vector2(0.93f, 0.73f);
			tempsprite.skew = new Vector2(-47.64f, -17.82f);
			tempsprite.rotation = -17.82f;
			lTempList.Add(tempsprite);
			// SPRITE 18 : "_Red_Foot.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot.png";
			tempsprite.info = getSpriteInfo("_Red_Foot.png");
			tempsprite.position = new Vector2(172.75f, 548.6f);
			tempsprite.scale = new Vector2(0.88f, 0.86f);
			tempsprite.skew = new Vector2(-22.8f, -22.8f);
			tempsprite.rotation = -22.8f;
			lTempList.Add(tempsprite);
			// SPRITE 19 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(182.75f, 669.15f);
			tempsprite.scale = new Vector2(0.82f, 0.82f);
			// For slot 19, 75.72 - 180 = -104.28, which matches skew.x.
			tempsprite.skew = new Vector2(-104.28f, 75.72f);
			tempsprite.rotation = 75.72f;
			lTempList.Add(tempsprite);
			// SPRITE 20 : "_red_arm4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm4.png";
			tempsprite.info = getSpriteInfo("_red_arm4.png");
			tempsprite.position = new Vector2(73.8f, 646.05f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(20.05f, 20.05f);
			tempsprite.rotation = 20.05f;
			lTempList.Add(tempsprite);
			// SPRITE 21 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			tempsprite.position = new Vector2(217.0f, 639.15f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// _Red_Foot2.png is at x 217.0 with angle 96.78. The copies at slots 21 and 25 still
			// hold identical values.
			tempsprite.skew = new Vector2(-83.22f, 96.78f);
			tempsprite.rotation = 96.78f;
			lTempList.Add(tempsprite);
			// SPRITE 22 : "_Blanket2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket2.png";
			tempsprite.info = getSpriteInfo("_Blanket2.png");
			tempsprite.position = new Vector2(425.75f, 487.05f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 23 : "_Blanket1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket1.png";
			tempsprite.info = getSpriteInfo("_Blanket1.png");
			tempsprite.position = new Vector2(92.15f, 453.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 24 : "_BedFront.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedFront.png";
			tempsprite.info = getSpriteInfo("_BedFront.png");
			tempsprite.position = new Vector2(308.15f, 563.3f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 25 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			tempsprite.position = new Vector2(217.0f, 639.15f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-83.22f, 96.78f);
			tempsprite.rotation = 96.78f;
			lTempList.Add(tempsprite);
			// SPRITE 26 : "_Stol.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Stol.png";
			tempsprite.info = getSpriteInfo("_Stol.png");
			tempsprite.position = new Vector2(-358.8f, 595.35f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 27 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 27 reaches scale 1.29 and angle 1.8, and its x step is now down to 1.7.
			tempsprite.position = new Vector2(257.05f, 1153.5f);
			tempsprite.scale = new Vector2(1.29f, 1.29f);
			tempsprite.skew = new Vector2(1.8f, 1.8f);
			tempsprite.rotation = 1.8f;
			lTempList.Add(tempsprite);
			// SPRITE 28 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 28 reaches angle 4.0 and x 186.8 after a 5.2 step.
			tempsprite.position = new Vector2(186.8f, 1039.2f);
			tempsprite.scale = new Vector2(1.2f, 1.2f);
			tempsprite.skew = new Vector2(4.0f, 4.0f);
			tempsprite.rotation = 4.0f;
			lTempList.Add(tempsprite);
			// SPRITE 29 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			tempsprite.position = new Vector2(82.55f, 1013.65f);
			// Slot 29's scale steps 0.02 to 1.02, its second 0.02 step, and its x step is 6.15.
			tempsprite.scale = new Vector2(1.02f, 1.02f);
			tempsprite.skew = new Vector2(8.3f, 8.3f);
			tempsprite.rotation = 8.3f;
			lTempList.Add(tempsprite);
			// SPRITE 30 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 30 reaches its leftmost x of -15.3, at y 922.85.
			tempsprite.position = new Vector2(-15.3f, 922.85f);
			tempsprite.scale = new Vector2(0.79f, 0.79f);
			tempsprite.skew = new Vector2(13.79f, 13.79f);
			tempsprite.rotation = 13.79f;
			lTempList.Add(tempsprite);
			// Frame 7 closes the pair of frames that use _red_mouth4.png.
			newframe.sprites = lTempList.ToArray();
			frames[7] = newframe;
		break;
			// FRAME # 8 :
		case 8:
		//--------------
			newframe = new CFlashAnimationFrame();
			lTempList.Clear();
			// SPRITE 0 : "_BG.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BG.png";
			tempsprite.info = getSpriteInfo("_BG.png");
			tempsprite.position = new Vector2(0.0f, 767.7f);
			tempsprite.scale = new Vector2(20.78f, 12.65f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 1 : "_SpotLight.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_SpotLight.png";
			tempsprite.info = getSpriteInfo("_SpotLight.png");
			tempsprite.position = new Vector2(-12.05f, 469.55f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 2 : "_Shadow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Shadow.png";
			tempsprite.info = getSpriteInfo("_Shadow.png");
			tempsprite.position = new Vector2(-11.5f, 460.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 3 : "_BedBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedBack.png";
			tempsprite.info = getSpriteInfo("_BedBack.png");
			tempsprite.position = new Vector2(82.45f, 624.5f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 4 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			tempsprite.position = new Vector2(-3.35f, 658.95f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 5 : "_BedMid.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedMid.png";
			tempsprite.info = getSpriteInfo("_BedMid.png");
			tempsprite.position = new Vector2(119.2f, 602.4f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 6 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			tempsprite.position = new Vector2(-4.45f, 659.3f);
			tempsprite.scale = new Vector2(0.99f, 1.0f);
			// Slot 6's skew.x jumps from 0.06 to 0.25, a far larger step than the earlier 0.01
			// steps, while its x moves only 0.05.
			tempsprite.skew = new Vector2(0.25f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 7 : "_red_arm5.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm5.png";
			tempsprite.info = getSpriteInfo("_red_arm5.png");
			tempsprite.position = new Vector2(18.9f, 587.4f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(63.68f, 63.68f);
			tempsprite.rotation = 63.68f;
			lTempList.Add(tempsprite);
			// SPRITE 8 : "_red_Tail.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Tail.png";
			tempsprite.info = getSpriteInfo("_red_Tail.png");
			tempsprite.position = new Vector2(190.6f, 614.5f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// The tail reaches 27.08 after a +0.74 step, with its position unchanged from frame 7.
			tempsprite.skew = new Vector2(27.08f, 27.08f);
			tempsprite.rotation = 27.08f;
			lTempList.Add(tempsprite);
			// SPRITE 9 : "_red_ear2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_ear2.png";
			tempsprite.info = getSpriteInfo("_red_ear2.png");
			tempsprite.position = new Vector2(-61.55f, 680.2f);
			tempsprite.scale = new Vector2(0.85f, 0.85f);
			tempsprite.skew = new Vector2(-38.85f, -38.85f);
			tempsprite.rotation = -38.85f;
			lTempList.Add(tempsprite);
			// SPRITE 10 : "_red_Body1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Body1.png";
			tempsprite.info = getSpriteInfo("_red_Body1.png");
			tempsprite.position = new Vector2(138.1f, 623.45f);
			// The body's scale.x reaches 0.72, its final value, and its y is 623.45.
			tempsprite.scale = new Vector2(0.72f, 0.78f);
			tempsprite.skew = new Vector2(-62.19f, -73.93f);
			tempsprite.rotation = -73.93f;
			lTempList.Add(tempsprite);
			// SPRITE 11 : "_red_earBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_earBack.png";
			tempsprite.info = getSpriteInfo("_red_earBack.png");
			tempsprite.position = new Vector2(-19.25f, 718.7f);
			tempsprite.scale = new Vector2(0.86f, 0.86f);
			tempsprite.skew = new Vector2(-32.09f, -32.09f);
			tempsprite.rotation = -32.09f;
			lTempList.Add(tempsprite);
			// SPRITE 12 : "_red_skull2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_skull2.png";
			tempsprite.info = getSpriteInfo("_red_skull2.png");
			tempsprite.position = new Vector2(-124.25f, 665.95f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// The skull has skew (-39.63, -39.62) and rotation -39.62, while the eyes and mouth
			// use -39.63 for every angle field.
			tempsprite.skew = new Vector2(-39.63f, -39.62f);
			tempsprite.rotation = -39.62f;
			lTempList.Add(tempsprite);
			// SPRITE 13 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-53.75f, 646.35f);
			tempsprite.scale = new Vector2(0.59f, 0.72f);
			tempsprite.skew = new Vector2(-39.63f, -39.63f);
			tempsprite.rotation = -39.63f;
			lTempList.Add(tempsprite);
			// SPRITE 14 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-17.6f, 688.55f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-39.63f, -39.63f);
			tempsprite.rotation = -39.63f;
			lTempList.Add(tempsprite);
			// SPRITE 15 : "_nose.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_nose.png";
			tempsprite.info = getSpriteInfo("_nose.png");
			tempsprite.position = new Vector2(-22.55f, 643.8f);
			tempsprite.scale = new Vector2(0.95f, 0.95f);
			// The nose's gap reaches 3.56 (-40.68 against -37.12), and its x keeps moving right,
			// now -22.55.
			tempsprite.skew = new Vector2(-40.68f, -37.12f);
			tempsprite.rotation = -37.12f;
			lTempList.Add(tempsprite);
			// SPRITE 16 : "_red_mouth5.png" :
			tempsprite = new TPSprite();
			// _red_mouth5.png takes slot 16 for the final two frames.
			tempsprite.infoName = "_red_mouth5.png";
			tempsprite.info = getSpriteInfo("_red_mouth5.png");
			// With the new image, slot 16 jumps 3.55 right and 1.3 up, to (-0.35, 638.0).
			tempsprite.position = new Vector2(-0.35f, 638.0f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-39.63f, -39.63f);
			tempsprite.rotation = -39.63f;
			lTempList.Add(tempsprite);
			// SPRITE 17 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(130.4f, 554.65f);
			tempsprite.scale = new Vector2(0.93f, 0.73f);
			tempsprite.skew = new Vector2(-47.86f, -18.05f);
			tempsprite.rotation = -18.05f;
			lTempList.Add(tempsprite);
			// SPRITE 18 : "_Red_Foot.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot.png";
			tempsprite.info = getSpriteInfo("_Red_Foot.png");
			tempsprite.position = new Vector2(172.7f, 548.7f);
			tempsprite.scale = new Vector2(0.88f, 0.86f);
			tempsprite.skew = new Vector2(-23.07f, -23.07f);
			// Slot 18 turns 0.27 to -23.07, and its scale stays (0.88, 0.86).
			tempsprite.rotation = -23.07f;
			lTempList.Add(tempsprite);
			// SPRITE 19 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(183.0f, 669.5f);
			tempsprite.scale = new Vector2(0.82f, 0.82f);
			// For slot 19, 76.21 - 180 = -103.79, which matches skew.x.
			tempsprite.skew = new Vector2(-103.79f, 76.21f);
			tempsprite.rotation = 76.21f;
			lTempList.Add(tempsprite);
			// SPRITE 20 : "_red_arm4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm4.png";
			tempsprite.info = getSpriteInfo("_red_arm4.png");
			tempsprite.position = new Vector2(73.7f, 646.8f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(20.05f, 20.05f);
			tempsprite.rotation = 20.05f;
			lTempList.Add(tempsprite);
			// SPRITE 21 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			// _Red_Foot2.png keeps x 217.0 from frame 7; only its y moves, 0.05 down.
			tempsprite.position = new Vector2(217.0f, 639.1f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-82.94f, 97.06f);
			tempsprite.rotation = 97.06f;
			lTempList.Add(tempsprite);
			// SPRITE 22 : "_Blanket2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket2.png";
			tempsprite.info = getSpriteInfo("_Blanket2.png");
			tempsprite.position = new Vector2(425.75f, 487.05f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 23 : "_Blanket1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket1.png";
			tempsprite.info = getSpriteInfo("_Blanket1.png");
			tempsprite.position = new Vector2(92.15f, 453.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 24 : "_BedFront.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedFront.png";
			tempsprite.info = getSpriteInfo("_BedFront.png");
			tempsprite.position = new Vector2(308.15f, 563.3f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 25 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			tempsprite.position = new Vector2(217.0f, 639.1f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-82.94f, 97.06f);
			tempsprite.rotation = 97.06f;
			lTempList.Add(tempsprite);
			// SPRITE 26 : "_Stol.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Stol.png";
			tempsprite.info = getSpriteInfo("_Stol.png");
			tempsprite.position = new Vector2(-358.8f, 595.35f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 27 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			tempsprite.position = new Vector2(258.45f, 1159.65f);
			tempsprite.scale = new Vector2(1.29f, 1.29f);
			tempsprite.skew = new Vector2(1.77f, 1.77f);
			tempsprite.rotation = 1.77f;
			lTempList.Add(tempsprite);
			// SPRITE 28 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 28 reaches x 192.0 after a +5.2 step, with scale 1.21.
			tempsprite.position = new Vector2(192.0f, 1042.7f);
			tempsprite.scale = new Vector2(1.21f, 1.21f);
			tempsprite.skew = new Vector2(3.79f, 3.79f);
			tempsprite.rotation = 3.79f;
			lTempList.Add(tempsprite);
			// SPRITE 29 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			tempsprite.position = new Vector2(88.95f, 1015.95f);
			tempsprite.scale = new Vector2(1.03f, 1.03f);
			tempsprite.skew = new Vector2(8.04f, 8.04f);
			tempsprite.rotation = 8.04f;
			lTempList.Add(tempsprite);
			// SPRITE 30 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 30's x turns back right, from -15.3 to -14.25, and it takes its largest y step,
			// 6.6.
			tempsprite.position = new Vector2(-14.25f, 929.45f);
			tempsprite.scale = new Vector2(0.81f, 0.81f);
			tempsprite.skew = new Vector2(13.53f, 13.53f);
			tempsprite.rotation = 13.53f;
			lTempList.Add(tempsprite);
			// Frame 8 is the first stored frame that uses _red_mouth5.png.
			newframe.sprites = lTempList.ToArray();
			frames[8] = newframe;
		break;
			// FRAME # 9 :
		case 9:
		//--------------
			newframe = new CFlashAnimationFrame();
			// Case 9 is the last case; no index of frames above 9 is written in this method.
			lTempList.Clear();
			// SPRITE 0 : "_BG.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BG.png";
			tempsprite.info = getSpriteInfo("_BG.png");
			tempsprite.position = new Vector2(0.0f, 767.7f);
			tempsprite.scale = new Vector2(20.78f, 12.65f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 1 : "_SpotLight.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_SpotLight.png";
			tempsprite.info = getSpriteInfo("_SpotLight.png");
			tempsprite.position = new Vector2(-12.05f, 469.55f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 2 : "_Shadow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Shadow.png";
			tempsprite.info = getSpriteInfo("_Shadow.png");
			tempsprite.position = new Vector2(-11.5f, 460.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 3 : "_BedBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedBack.png";
			tempsprite.info = getSpriteInfo("_BedBack.png");
			tempsprite.position = new Vector2(82.45f, 624.5f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 4 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			tempsprite.position = new Vector2(-3.35f, 658.95f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 5 : "_BedMid.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedMid.png";
			tempsprite.info = getSpriteInfo("_BedMid.png");
			tempsprite.position = new Vector2(119.2f, 602.4f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 6 : "_Pillow.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Pillow.png";
			tempsprite.info = getSpriteInfo("_Pillow.png");
			tempsprite.position = new Vector2(-4.6f, 659.3f);
			tempsprite.scale = new Vector2(0.99f, 1.0f);
			// Slot 6 finishes at x -4.6 after its largest step, 0.15, with skew.x 0.26. That puts
			// it 0.8 left of its frame 0 position.
			tempsprite.skew = new Vector2(0.26f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 7 : "_red_arm5.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm5.png";
			tempsprite.info = getSpriteInfo("_red_arm5.png");
			tempsprite.position = new Vector2(18.95f, 587.4f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// The arm ends at 63.7, 1.01 past frame 0.
			tempsprite.skew = new Vector2(63.7f, 63.7f);
			tempsprite.rotation = 63.7f;
			lTempList.Add(tempsprite);
			// SPRITE 8 : "_red_Tail.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Tail.png";
			tempsprite.info = getSpriteInfo("_red_Tail.png");
			tempsprite.position = new Vector2(190.6f, 614.55f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// The tail ends at 27.8. Its 8.56-degree turn over the ten frames is the largest of
			// any slot; slot 19 is next at 5.84, then slot 21 at 4.77.
			tempsprite.skew = new Vector2(27.8f, 27.8f);
			tempsprite.rotation = 27.8f;
			lTempList.Add(tempsprite);
			// SPRITE 9 : "_red_ear2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_ear2.png";
			tempsprite.info = getSpriteInfo("_red_ear2.png");
			tempsprite.position = new Vector2(-61.6f, 680.1f);
			tempsprite.scale = new Vector2(0.85f, 0.85f);
			tempsprite.skew = new Vector2(-38.85f, -38.86f);
			// _red_ear2.png's skew.y is -38.86 while its rotation stays -38.85, so here rotation
			// matches skew.x rather than skew.y.
			tempsprite.rotation = -38.85f;
			lTempList.Add(tempsprite);
			// SPRITE 10 : "_red_Body1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Body1.png";
			tempsprite.info = getSpriteInfo("_red_Body1.png");
			tempsprite.position = new Vector2(138.1f, 624.0f);
			tempsprite.scale = new Vector2(0.72f, 0.78f);
			// The body ends at -73.96, 1.89 past frame 0, and at y 624.0, 7.4 above frame 0.
			tempsprite.skew = new Vector2(-62.19f, -73.96f);
			tempsprite.rotation = -73.96f;
			lTempList.Add(tempsprite);
			// SPRITE 11 : "_red_earBack.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_earBack.png";
			tempsprite.info = getSpriteInfo("_red_earBack.png");
			tempsprite.position = new Vector2(-19.35f, 718.65f);
			tempsprite.scale = new Vector2(0.86f, 0.86f);
			tempsprite.skew = new Vector2(-32.1f, -32.1f);
			tempsprite.rotation = -32.1f;
			lTempList.Add(tempsprite);
			// SPRITE 12 : "_red_skull2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_skull2.png";
			tempsprite.info = getSpriteInfo("_red_skull2.png");
			// The skull ends at (-124.35, 665.25), 3.9 below frame 0, at angle -39.84, 1.37 past
			// frame 0.
			tempsprite.position = new Vector2(-124.35f, 665.25f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-39.84f, -39.84f);
			tempsprite.rotation = -39.84f;
			lTempList.Add(tempsprite);
			// SPRITE 13 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-53.7f, 645.95f);
			tempsprite.scale = new Vector2(0.59f, 0.72f);
			tempsprite.skew = new Vector2(-39.84f, -39.84f);
			tempsprite.rotation = -39.84f;
			lTempList.Add(tempsprite);
			// SPRITE 14 : "_red_Eye1Sleep.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_Eye1Sleep.png";
			tempsprite.info = getSpriteInfo("_red_Eye1Sleep.png");
			tempsprite.position = new Vector2(-17.7f, 688.3f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-39.84f, -39.84f);
			tempsprite.rotation = -39.84f;
			lTempList.Add(tempsprite);
			// SPRITE 15 : "_nose.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_nose.png";
			tempsprite.info = getSpriteInfo("_nose.png");
			tempsprite.position = new Vector2(-22.15f, 642.95f);
			tempsprite.scale = new Vector2(0.96f, 0.96f);
			// The nose ends at scale 0.96 with a 4.01 gap between skew.x and rotation.
			tempsprite.skew = new Vector2(-41.34f, -37.33f);
			tempsprite.rotation = -37.33f;
			lTempList.Add(tempsprite);
			// SPRITE 16 : "_red_mouth5.png" :
			tempsprite = new TPSprite();
			// This is the second frame with _red_mouth5.png, shifted 0.05 right and 0.2 down.
			tempsprite.infoName = "_red_mouth5.png";
			tempsprite.info = getSpriteInfo("_red_mouth5.png");
			tempsprite.position = new Vector2(-0.3f, 637.8f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-39.84f, -39.84f);
			tempsprite.rotation = -39.84f;
			lTempList.Add(tempsprite);
			// SPRITE 17 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(130.5f, 554.6f);
			tempsprite.scale = new Vector2(0.93f, 0.73f);
			tempsprite.skew = new Vector2(-47.9f, -18.08f);
			tempsprite.rotation = -18.08f;
			lTempList.Add(tempsprite);
			// SPRITE 18 : "_Red_Foot.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot.png";
			tempsprite.info = getSpriteInfo("_Red_Foot.png");
			tempsprite.position = new Vector2(172.55f, 548.85f);
			tempsprite.scale = new Vector2(0.88f, 0.86f);
			tempsprite.skew = new Vector2(-23.32f, -23.32f);
			tempsprite.rotation = -23.32f;
			lTempList.Add(tempsprite);
			// SPRITE 19 : "_red_leg4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_leg4.png";
			tempsprite.info = getSpriteInfo("_red_leg4.png");
			tempsprite.position = new Vector2(183.25f, 669.85f);
			tempsprite.scale = new Vector2(0.82f, 0.82f);
			// For slot 19, 76.69 - 180 = -103.31, completing a 5.84-degree turn since frame 0.
			tempsprite.skew = new Vector2(-103.31f, 76.69f);
			tempsprite.rotation = 76.69f;
			lTempList.Add(tempsprite);
			// SPRITE 20 : "_red_arm4.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_red_arm4.png";
			tempsprite.info = getSpriteInfo("_red_arm4.png");
			tempsprite.position = new Vector2(73.6f, 647.45f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(20.04f, 20.04f);
			tempsprite.rotation = 20.04f;
			lTempList.Add(tempsprite);
			// SPRITE 21 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			tempsprite.position = new Vector2(216.9f, 639.1f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			// _Red_Foot2.png ends at (216.9, 639.1), angle 97.53 and skew.x -82.47; slot 25
			// repeats these values.
			tempsprite.skew = new Vector2(-82.47f, 97.53f);
			tempsprite.rotation = 97.53f;
			lTempList.Add(tempsprite);
			// SPRITE 22 : "_Blanket2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket2.png";
			tempsprite.info = getSpriteInfo("_Blanket2.png");
			tempsprite.position = new Vector2(425.75f, 487.05f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 23 : "_Blanket1.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Blanket1.png";
			tempsprite.info = getSpriteInfo("_Blanket1.png");
			tempsprite.position = new Vector2(92.15f, 453.8f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 24 : "_BedFront.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_BedFront.png";
			tempsprite.info = getSpriteInfo("_BedFront.png");
			tempsprite.position = new Vector2(308.15f, 563.3f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 25 : "_Red_Foot2.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Red_Foot2.png";
			tempsprite.info = getSpriteInfo("_Red_Foot2.png");
			tempsprite.position = new Vector2(216.9f, 639.1f);
			tempsprite.scale = new Vector2(0.93f, 0.93f);
			tempsprite.skew = new Vector2(-82.47f, 97.53f);
			tempsprite.rotation = 97.53f;
			lTempList.Add(tempsprite);
			// SPRITE 26 : "_Stol.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_Stol.png";
			tempsprite.info = getSpriteInfo("_Stol.png");
			tempsprite.position = new Vector2(-358.8f, 595.35f);
			tempsprite.scale = new Vector2(1.0f, 1.0f);
			tempsprite.skew = new Vector2(0.0f, 0.0f);
			tempsprite.rotation = 0.0f;
			lTempList.Add(tempsprite);
			// SPRITE 27 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			tempsprite.position = new Vector2(259.65f, 1165.8f);
			tempsprite.scale = new Vector2(1.3f, 1.3f);
			tempsprite.skew = new Vector2(1.56f, 1.56f);
			// Slot 27 ends at scale 1.3 with skew 1.56 and rotation 1.55, so rotation and skew
			// differ by 0.01 here.
			tempsprite.rotation = 1.55f;
			lTempList.Add(tempsprite);
			// SPRITE 28 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 28 ends at (196.9, 1046.6), 48.75 to the right of frame 0.
			tempsprite.position = new Vector2(196.9f, 1046.6f);
			tempsprite.scale = new Vector2(1.21f, 1.21f);
			tempsprite.skew = new Vector2(3.76f, 3.76f);
			tempsprite.rotation = 3.76f;
			lTempList.Add(tempsprite);
			// SPRITE 29 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 29 ends at scale 1.04 and x 95.2, 54.8 to the right of its frame 0 position.
			tempsprite.position = new Vector2(95.2f, 1018.4f);
			tempsprite.scale = new Vector2(1.04f, 1.04f);
			tempsprite.skew = new Vector2(7.77f, 7.77f);
			tempsprite.rotation = 7.77f;
			lTempList.Add(tempsprite);
			// SPRITE 30 : "_snoreZzz.png" :
			tempsprite = new TPSprite();
			tempsprite.infoName = "_snoreZzz.png";
			tempsprite.info = getSpriteInfo("_snoreZzz.png");
			// Slot 30 ends at (-12.1, 935.6), 57.1 above frame 0, with scale 0.82.
			tempsprite.position = new Vector2(-12.1f, 935.6f);
			tempsprite.scale = new Vector2(0.82f, 0.82f);
			tempsprite.skew = new Vector2(13.26f, 13.26f);
			tempsprite.rotation = 13.26f;
			lTempList.Add(tempsprite);
			// Like every other frame, the final frame's array holds 31 entries in the shared slot
			// order.
			newframe.sprites = lTempList.ToArray();
			// Index 9 is the highest one written, so frames needs at least ten slots for every
			// case to succeed.
			frames[9] = newframe;
		// After this break, control leaves the switch and the method returns. The list and the
		// local variables are no longer referenced, and only the stored frame remains.
		break;
		}
	}
}
