/*
 * Builds the sprite data for animation frames 20 to 29 of this component and stores each finished
 * frame in the class's frames collection under its own number. FillFrame2 takes one frame number.
 * For a matching case it creates a CFlashAnimationFrame and fills a local list with 31 TPSprite
 * entries, each with its name, info looked up by that name, position, scale, skew and rotation,
 * all written as literals. It then copies the list into the frame's sprites array and writes the
 * frame to frames at that number. Any other number matches no case and leaves frames untouched.
 * The same 31 parts appear in the same order in all ten frames and only their values drift, so an
 * entry's index names the same part in every frame.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;

public partial class FenlatiaSleepanim : MonoBehaviour {

	/// <summary>
	/// Builds exactly one frame per call, chosen by framenum. FillFrame2(25) leaves a 31-entry
	/// frame in frames[25], while FillFrame2(30) or FillFrame2(19) does nothing, because the switch
	/// has no default. Calling it again with the same number builds new TPSprite objects, calls
	/// getSpriteInfo 31 more times and overwrites the earlier frame object at that index. With no
	/// access modifier the method is private, so only code in the parts of this partial class can
	/// call it. The frames collection must already exist and accept the index, because the method
	/// writes into it and never creates it.
	/// </summary>
	void FillFrame2(int framenum)
	{
		// Starts as null, and each case assigns a new frame before touching it. It is read only
		// inside a case, so no path in this method uses the null value.
		FenlatiaSleepanim.CFlashAnimationFrame currentframe=null;
		// The declaration with null shows TPSprite is a reference type. That is why every entry
		// below begins with new TPSprite(): if one object were reused, several list slots would
		// hold the same instance and only its last field values would survive.
		FenlatiaSleepanim.TPSprite sprite=null;
		// A fresh list is made on every call, so nothing carries over between calls. The frame
		// later gets a copy through ToArray rather than the list itself.
		var sprites=new List<FenlatiaSleepanim.TPSprite>();
		// Each case label is a frame number and also the index written into frames, so case 20
		// must end by writing frames[20]. Keeping label and index equal is what lets a caller ask
		// for a frame by number.
		switch (framenum)
		{
// Frame 20 is the first of this range, and its values are the starting point for the drifts traced
// in later frames.
case 20:
		// A new CFlashAnimationFrame per case means every stored frame is a separate object. Later
		// calls for other numbers never alter a frame already stored.
		currentframe = new CFlashAnimationFrame();
		// Only one case runs per call and the list was created empty in this call, so the list
		// holds nothing at this point. Clearing still guarantees the case starts from zero entries
		// before its 31 appends.
		sprites.Clear();

		// Index 0 in every frame of this range. Each entry follows the same steps: create a
		// TPSprite, set infoName, look up info through getSpriteInfo with that same name, set
		// position, scale, skew and rotation, then append. Because info is resolved from infoName
		// at this moment, a renamed entry passes its new name to getSpriteInfo. Nothing later in
		// this method checks or refreshes the pairing of name and info.
		sprite=new TPSprite();
		sprite.infoName="_BG.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		// The background's position (0, 767.7) and scale (20.78, 12.65) are identical in frames 20
		// to 29. No other entry here has a scale above 1.37, so this is the only entry stretched
		// by a large factor, and by a different amount on each axis.
		sprite.position=new Vector2(0f,767.7f);
		sprite.scale=new Vector2(20.78f,12.65f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// SpotLight, Shadow, BedBack, the first Pillow and BedMid (indices 1 to 5) keep scale 1,
		// zero skew and zero rotation, with the same positions in all ten frames. Only their order
		// in the list tells them apart structurally.
		sprite=new TPSprite();
		sprite.infoName="_SpotLight.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-12.05f,469.55f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// Shadow sits at (-11.5, 460.8), 0.55 further in x and 8.75 lower in y than the SpotLight
		// at (-12.05, 469.55). Both values repeat unchanged in every frame of this range.
		sprite=new TPSprite();
		sprite.infoName="_Shadow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-11.5f,460.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// BedBack is at index 3, but BedFront does not come until index 24. The bed's pieces are
		// therefore split around the character entries in array order, and moving either one
		// changes its index and its place relative to the character parts.
		sprite=new TPSprite();
		sprite.infoName="_BedBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(82.45f,624.5f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// The first Pillow never changes across frames 20 to 29. The second Pillow at index 6
		// carries the per-frame values, so changes to the pillow's motion belong on that later
		// entry.
		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-3.35f,658.95f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// BedMid at (119.2, 602.4) closes the run of fixed entries. From index 6 onward most
		// entries change from frame to frame.
		sprite=new TPSprite();
		sprite.infoName="_BedMid.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(119.2f,602.4f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// The second Pillow shares the first one's image but uses x -4.75 instead of -3.35, y
		// 659.35 instead of 658.95 and scale x 0.99. Across the range its x moves from -4.75 to
		// -3.75, y stays 659.35 and its scale stays (0.99, 1).
		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-4.75f,659.35f);
		sprite.scale=new Vector2(0.99f,1f);
		// Unlike the character parts, whose rotation repeats skew.y, this entry keeps rotation and
		// skew.y at 0 and varies only skew.x. Across frames 20 to 29 that value runs 0.27, 0.26,
		// 0.05, 0.04, 0.03, 0.02, 0, -0.01, -0.02, -0.03.
		sprite.skew=new Vector2(0.27f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// Index 7. Both skew components and rotation hold one angle, 63.92 here, which shrinks to
		// 63.68 by frame 29, a total change of 0.24. Its position moves even less, x staying
		// between 18.85 and 18.95 and y between 587.4 and 587.65.
		sprite=new TPSprite();
		sprite.infoName="_red_arm5.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(18.85f,587.65f);
		sprite.scale=new Vector2(0.93f,0.93f);
		// On nearly every rotated entry in these frames, rotation repeats skew.y, so the same
		// angle is stored in two fields. Editing one field does not update the other, so both need
		// the new value.
		sprite.skew=new Vector2(63.92f,63.92f);
		sprite.rotation=63.92f;
		sprites.Add(sprite);


		// Index 8. The tail's angle falls about 0.76 per frame, from 26.59 here to 19.78 in frame
		// 29, which is 6.81 over nine steps. That is the largest steady angle change of any entry
		// outside the four snore entries.
		sprite=new TPSprite();
		sprite.infoName="_red_Tail.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(190.7f,614.25f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(26.59f,26.59f);
		sprite.rotation=26.59f;
		sprites.Add(sprite);


		// Index 9. The angle rises about 0.25 per frame, from -36.92 to -34.57, while the position
		// moves 1.25 in x (-61.15 to -59.9) and 3.75 in y (681.4 to 685.15) over the ten frames.
		sprite=new TPSprite();
		sprite.infoName="_red_ear2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-61.15f,681.4f);
		sprite.scale=new Vector2(0.85f,0.85f);
		sprite.skew=new Vector2(-36.92f,-36.92f);
		sprite.rotation=-36.92f;
		sprites.Add(sprite);


		// Index 10. The two skew components differ here, -62.19 against -73.69, and rotation
		// copies skew.y. Across the range skew.x stays at -62.19 in every frame except 21, where
		// it reads -62.2, while skew.y and rotation climb from -73.69 to -71.94.
		sprite=new TPSprite();
		sprite.infoName="_red_Body1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(137.6f,623.45f);
		// The body's scale x drops 0.71, 0.71, 0.70, 0.70, 0.69, 0.69, 0.68, 0.68, 0.67, 0.67 over
		// frames 20 to 29, and scale y steps from 0.78 to 0.79 at frame 25. Its y position falls
		// from 623.45 to 618.4, a change of 5.05.
		sprite.scale=new Vector2(0.71f,0.78f);
		sprite.skew=new Vector2(-62.19f,-73.69f);
		sprite.rotation=-73.69f;
		sprites.Add(sprite);


		// Index 11. The angle goes from -29.4 to -26.57 (2.83 in total) while the position shifts
		// 2.65 in x (-18.3 to -15.65) and 2.15 in y (719.65 to 721.8) across the range.
		sprite=new TPSprite();
		sprite.infoName="_red_earBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-18.3f,719.65f);
		sprite.scale=new Vector2(0.86f,0.86f);
		sprite.skew=new Vector2(-29.4f,-29.4f);
		sprite.rotation=-29.4f;
		sprites.Add(sprite);


		// Index 12. The skull's y rises from 667.3 to 673.15 (5.85) over the range while the
		// body's y falls 5.05. Its angle, -39.12 here, is the value the eyes and the first mouth
		// image copy in this frame.
		sprite=new TPSprite();
		sprite.infoName="_red_skull2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-124.1f,667.3f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-39.12f,-39.12f);
		sprite.rotation=-39.12f;
		sprites.Add(sprite);


		// Indices 13 and 14 both use _red_Eye1Sleep.png, so only their index tells them apart. The
		// first always has scale (0.59, 0.72) and the second (0.93, 0.93). In each frame their
		// shared angle matches the skull's, or differs by 0.01 in frame 27.
		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-53.8f,647.1f);
		sprite.scale=new Vector2(0.59f,0.72f);
		sprite.skew=new Vector2(-39.12f,-39.12f);
		sprite.rotation=-39.12f;
		sprites.Add(sprite);


		// The second eye's position drifts from (-17.25, 689.05) to (-15.85, 691) over the range,
		// about 0.15 in x and 0.2 to 0.25 in y per frame.
		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-17.25f,689.05f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-39.12f,-39.12f);
		sprite.rotation=-39.12f;
		sprites.Add(sprite);


		// Index 15. The nose's skew components differ: skew.x is -39.91 here against a skew.y and
		// rotation of -36.61, so its angle does not match the skull's -39.12 in this frame. Its
		// scale also departs from the uniform 0.93 used by most facial parts.
		sprite=new TPSprite();
		sprite.infoName="_nose.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-22.75f,644.35f);
		sprite.scale=new Vector2(0.95f,0.98f);
		sprite.skew=new Vector2(-39.91f,-36.61f);
		sprite.rotation=-36.61f;
		sprites.Add(sprite);


		// Index 16 holds the mouth in every frame, but its image changes by name: _red_mouth7 in
		// frame 20, _red_mouth8 in 21 and 22, _red_mouth9 in 23 to 25, and _red_mouth_u in 26 to
		// 29. The mouth is swapped by renaming one entry, so the count stays 31 and later indices
		// do not shift.
		sprite=new TPSprite();
		sprite.infoName="_red_mouth7.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(2.25f,639.55f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-39.12f,-39.12f);
		sprite.rotation=-39.12f;
		sprites.Add(sprite);


		// Index 17. This leg keeps skew.x at -48.89 in all ten frames, while skew.y and rotation
		// move from -18.77 to -17.58. Its scale y reads 0.73 until frame 24 and 0.72 from frame
		// 25.
		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(130.65f,554.45f);
		sprite.scale=new Vector2(0.93f,0.73f);
		sprite.skew=new Vector2(-48.89f,-18.77f);
		sprite.rotation=-18.77f;
		sprites.Add(sprite);


		// Index 18. The foot's angle climbs from -22.8 to -19.53 while its position moves from
		// (172.8, 548.75) to (174.1, 547.25), steps of 0.05 to 0.3 in x per frame.
		sprite=new TPSprite();
		sprite.infoName="_Red_Foot.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(172.8f,548.75f);
		sprite.scale=new Vector2(0.88f,0.86f);
		sprite.skew=new Vector2(-22.8f,-22.8f);
		sprite.rotation=-22.8f;
		sprites.Add(sprite);


		// Index 19 reuses the leg image from index 17 with its own transform. Here skew.x equals
		// rotation minus 180 in every frame: 76.44 − 180 = −103.56 in this frame and 72.72 − 180 =
		// −107.28 in frame 29. Changing the rotation without moving skew.x by the same amount
		// breaks that relation.
		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(183.15f,669.55f);
		sprite.scale=new Vector2(0.82f,0.82f);
		sprite.skew=new Vector2(-103.56f,76.44f);
		sprite.rotation=76.44f;
		sprites.Add(sprite);


		// Index 20. The arm's angle stays 20.04 in all ten frames; only its position moves. Its y
		// falls from 646.8 to 640.25, about 0.7 per frame, and its x rises from 73.6 to 74.1.
		sprite=new TPSprite();
		sprite.infoName="_red_arm4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(73.6f,646.8f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(20.04f,20.04f);
		sprite.rotation=20.04f;
		sprites.Add(sprite);


		// Index 21. The same 180 offset holds as for the second leg: 97.06 − 180 = −82.94. The
		// angle falls to 93.77 by frame 29. This entry is repeated at index 25 with identical
		// values in each frame.
		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(216.9f,639.25f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-82.94f,97.06f);
		sprite.rotation=97.06f;
		sprites.Add(sprite);


		// Blanket2, Blanket1 and BedFront (indices 22 to 24) keep the same positions, scale 1 and
		// zero angles in all ten frames. They come after every character part except the repeated
		// foot at index 25.
		sprite=new TPSprite();
		sprite.infoName="_Blanket2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(425.75f,487.05f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// Blanket1 at (92.15, 453.8) is the entry with the lowest y among the fixed scenery here,
		// just below the Shadow's 460.8.
		sprite=new TPSprite();
		sprite.infoName="_Blanket1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(92.15f,453.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// BedFront at (308.15, 563.3) splits the foot's two copies: one sits before the blankets
		// and bed front, and the other follows directly after BedFront.
		sprite=new TPSprite();
		sprite.infoName="_BedFront.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(308.15f,563.3f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// Index 25 is a separate TPSprite with the same name, position, scale, skew and rotation
		// as index 21, in each of frames 20 to 29. Each entry creates its own instance, so editing
		// one copy leaves the other unchanged.
		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(216.9f,639.25f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-82.94f,97.06f);
		sprite.rotation=97.06f;
		sprites.Add(sprite);


		// Index 26. At x -358.8 this is the entry furthest toward negative x in every frame, and
		// its values never change across the range.
		sprite=new TPSprite();
		sprite.infoName="_Stol.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-358.8f,595.35f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// Indices 27 to 30 all use _snoreZzz.png. Each keeps equal x and y scale and equal skew
		// components, with rotation matching skew. In this frame their y values fall with index:
		// 1234.65, 1102.1, 1043.6, 979.65.
		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		// The first snore entry's x moves from 258 here to 248.95 by frame 24 and its y rises
		// about 5.85 per frame to 1258.05. Frame 25 then resets it, as traced there.
		sprite.position=new Vector2(258f,1234.65f);
		sprite.scale=new Vector2(1.35f,1.35f);
		sprite.skew=new Vector2(0.3f,0.3f);
		sprite.rotation=0.3f;
		sprites.Add(sprite);


		// Index 28. Its y grows about 6.08 per frame (1102.1 to 1156.85, 54.75 over nine steps),
		// its scale from 1.26 to 1.31 and its x from 238.15 to 252.9, while its angle eases from
		// 2.51 to 1.31.
		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(238.15f,1102.1f);
		sprite.scale=new Vector2(1.26f,1.26f);
		sprite.skew=new Vector2(2.51f,2.51f);
		sprite.rotation=2.51f;
		sprites.Add(sprite);


		// Index 29. Its x climbs about 5.3 per frame (162.4 to 210.3), its y from 1043.6 to
		// 1072.25 and its scale from 1.17 to 1.22, while its angle drops from 4.55 to 3.54.
		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(162.4f,1043.6f);
		sprite.scale=new Vector2(1.17f,1.17f);
		sprite.skew=new Vector2(4.55f,4.55f);
		sprite.rotation=4.55f;
		sprites.Add(sprite);


		// Index 30. Its x rises from 43.85 to 99.2 (55.35 over the range), its y from 979.65 to
		// 1001.55 and its scale from 0.95 to 1.07, while its angle falls from 9.8 to 7.06.
		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(43.85f,979.65f);
		sprite.scale=new Vector2(0.95f,0.95f);
		sprite.skew=new Vector2(9.8f,9.8f);
		sprite.rotation=9.8f;
		sprites.Add(sprite);
		// ToArray copies the 31 entries into a new array owned by the frame, so the list is no
		// longer tied to stored data. The frame is then written at index 20, and break leaves the
		// switch so no other case runs. Case 21 starts after it.
		currentframe.sprites = sprites.ToArray();frames[20]=currentframe;break;case 21:
		currentframe = new CFlashAnimationFrame();
		// Frame 21 has the same 31 entries in the same order. Compared with frame 20, indices 6 to
		// 21, 25 and 27 to 30 change, while indices 0 to 5, 22 to 24 and 26 repeat exactly.
		sprites.Clear();

		sprite=new TPSprite();
		sprite.infoName="_BG.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(0f,767.7f);
		sprite.scale=new Vector2(20.78f,12.65f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_SpotLight.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-12.05f,469.55f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Shadow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-11.5f,460.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(82.45f,624.5f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-3.35f,658.95f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedMid.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(119.2f,602.4f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// The second Pillow's skew.x steps from 0.27 to 0.26, while its position and scale are the
		// same as in frame 20.
		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-4.75f,659.35f);
		sprite.scale=new Vector2(0.99f,1f);
		sprite.skew=new Vector2(0.26f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_arm5.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(18.85f,587.65f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(63.91f,63.91f);
		sprite.rotation=63.91f;
		sprites.Add(sprite);


		// The tail's angle goes from 26.59 to 25.84, a drop of 0.75, and its position moves
		// slightly to (190.65, 614.1).
		sprite=new TPSprite();
		sprite.infoName="_red_Tail.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(190.65f,614.1f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(25.84f,25.84f);
		sprite.rotation=25.84f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_ear2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-61f,681.85f);
		sprite.scale=new Vector2(0.85f,0.85f);
		sprite.skew=new Vector2(-36.61f,-36.61f);
		sprite.rotation=-36.61f;
		sprites.Add(sprite);


		// Frame 21 is the one frame in this range where the body's skew.x reads -62.2 rather than
		// -62.19. Its skew.y and rotation step from -73.69 to -73.46.
		sprite=new TPSprite();
		sprite.infoName="_red_Body1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(137.4f,623f);
		sprite.scale=new Vector2(0.71f,0.78f);
		sprite.skew=new Vector2(-62.2f,-73.46f);
		sprite.rotation=-73.46f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_earBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-17.95f,719.95f);
		sprite.scale=new Vector2(0.86f,0.86f);
		sprite.skew=new Vector2(-29.07f,-29.07f);
		sprite.rotation=-29.07f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_skull2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-124.05f,668.05f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-38.87f,-38.87f);
		sprite.rotation=-38.87f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-53.85f,647.55f);
		sprite.scale=new Vector2(0.59f,0.72f);
		sprite.skew=new Vector2(-38.87f,-38.87f);
		sprite.rotation=-38.87f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-17.1f,689.3f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-38.87f,-38.87f);
		sprite.rotation=-38.87f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_nose.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-23.1f,645f);
		sprite.scale=new Vector2(0.94f,0.98f);
		sprite.skew=new Vector2(-39.4f,-36.36f);
		sprite.rotation=-36.36f;
		sprites.Add(sprite);


		// _red_mouth8 replaces _red_mouth7 at index 16, and the position changes with it from
		// (2.25, 639.55) to (-3.3, 636.95), a shift of -5.55 in x and -2.6 in y. The angle,
		// -38.87, still matches the skull's.
		sprite=new TPSprite();
		sprite.infoName="_red_mouth8.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-3.3f,636.95f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-38.87f,-38.87f);
		sprite.rotation=-38.87f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(130.65f,554.35f);
		sprite.scale=new Vector2(0.93f,0.73f);
		sprite.skew=new Vector2(-48.89f,-18.56f);
		sprite.rotation=-18.56f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(173f,548.55f);
		sprite.scale=new Vector2(0.88f,0.86f);
		sprite.skew=new Vector2(-22.33f,-22.33f);
		sprite.rotation=-22.33f;
		sprites.Add(sprite);


		// The 180 offset holds: 75.96 − 180 = −104.04, a step of 0.48 from frame 20's 76.44.
		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(182.95f,669.25f);
		sprite.scale=new Vector2(0.82f,0.82f);
		sprite.skew=new Vector2(-104.04f,75.96f);
		sprite.rotation=75.96f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_arm4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(73.65f,646.1f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(20.04f,20.04f);
		sprite.rotation=20.04f;
		sprites.Add(sprite);


		// 96.78 − 180 = −83.22. The x position moves back 0.1 to 216.8 while y stays 639.25.
		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(216.8f,639.25f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-83.22f,96.78f);
		sprite.rotation=96.78f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Blanket2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(425.75f,487.05f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Blanket1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(92.15f,453.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedFront.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(308.15f,563.3f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// The repeated foot copies frame 21's values at index 21 exactly: (216.8, 639.25), skew
		// (-83.22, 96.78) and rotation 96.78.
		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(216.8f,639.25f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-83.22f,96.78f);
		sprite.rotation=96.78f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Stol.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-358.8f,595.35f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// The first snore entry moves from (258, 1234.65) to (256.25, 1240.75), x down 1.75 and y
		// up 6.1, with its scale going from 1.35 to 1.36.
		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(256.25f,1240.75f);
		sprite.scale=new Vector2(1.36f,1.36f);
		sprite.skew=new Vector2(0.27f,0.27f);
		sprite.rotation=0.27f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(240.6f,1108f);
		sprite.scale=new Vector2(1.27f,1.27f);
		sprite.skew=new Vector2(2.29f,2.29f);
		sprite.rotation=2.29f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(168.1f,1046.15f);
		sprite.scale=new Vector2(1.18f,1.18f);
		sprite.skew=new Vector2(4.52f,4.52f);
		sprite.rotation=4.52f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(49.75f,982.35f);
		sprite.scale=new Vector2(0.97f,0.97f);
		sprite.skew=new Vector2(9.54f,9.54f);
		sprite.rotation=9.54f;
		sprites.Add(sprite);
		// Stores frame 21 as its own array copy at index 21 and leaves the switch. Frame 22 begins
		// after it.
		currentframe.sprites = sprites.ToArray();frames[21]=currentframe;break;case 22:
		currentframe = new CFlashAnimationFrame();
		// Frame 22 keeps the 31-entry order. Its values continue the drift of the moving indices,
		// with most angles stepping by about 0.25 (head parts), about 0.76 (tail) or about 0.47
		// (legs and feet).
		sprites.Clear();

		sprite=new TPSprite();
		sprite.infoName="_BG.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(0f,767.7f);
		sprite.scale=new Vector2(20.78f,12.65f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_SpotLight.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-12.05f,469.55f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Shadow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-11.5f,460.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(82.45f,624.5f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-3.35f,658.95f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedMid.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(119.2f,602.4f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// The second Pillow's skew.x drops from 0.26 to 0.05 here, a step of 0.21. Every other
		// step in this range is 0.01 or 0.02. Its x also moves from -4.75 to -4.5.
		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-4.5f,659.35f);
		sprite.scale=new Vector2(0.99f,1f);
		sprite.skew=new Vector2(0.05f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_arm5.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(18.85f,587.65f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(63.91f,63.91f);
		sprite.rotation=63.91f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Tail.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(190.6f,614f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(25.08f,25.08f);
		sprite.rotation=25.08f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_ear2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-60.8f,682.25f);
		sprite.scale=new Vector2(0.85f,0.85f);
		sprite.skew=new Vector2(-36.35f,-36.35f);
		sprite.rotation=-36.35f;
		sprites.Add(sprite);


		// The body's scale x first drops to 0.7 here, while scale y stays 0.78. Its skew.y and
		// rotation reach -73.22.
		sprite=new TPSprite();
		sprite.infoName="_red_Body1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(137.3f,622.35f);
		sprite.scale=new Vector2(0.7f,0.78f);
		sprite.skew=new Vector2(-62.19f,-73.22f);
		sprite.rotation=-73.22f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_earBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-17.65f,720.15f);
		sprite.scale=new Vector2(0.86f,0.86f);
		sprite.skew=new Vector2(-28.8f,-28.8f);
		sprite.rotation=-28.8f;
		sprites.Add(sprite);


		// The skull's angle moves from -38.87 to -38.62 (+0.25) and its y from 668.05 to 668.8
		// (+0.75). The eyes and mouth in this frame use the same -38.62.
		sprite=new TPSprite();
		sprite.infoName="_red_skull2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-124f,668.8f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-38.62f,-38.62f);
		sprite.rotation=-38.62f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-53.8f,647.95f);
		sprite.scale=new Vector2(0.59f,0.72f);
		sprite.skew=new Vector2(-38.62f,-38.62f);
		sprite.rotation=-38.62f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-16.9f,689.55f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-38.62f,-38.62f);
		sprite.rotation=-38.62f;
		sprites.Add(sprite);


		// The nose's skew.x goes from -39.4 to -38.89 while skew.y and rotation go from -36.36 to
		// -36.11. Both step by about 0.25 to 0.5, and the gap between them narrows.
		sprite=new TPSprite();
		sprite.infoName="_nose.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-23.3f,645.75f);
		sprite.scale=new Vector2(0.94f,0.98f);
		sprite.skew=new Vector2(-38.89f,-36.11f);
		sprite.rotation=-36.11f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_mouth8.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-3.3f,637.2f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-38.62f,-38.62f);
		sprite.rotation=-38.62f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(130.5f,554.25f);
		sprite.scale=new Vector2(0.93f,0.73f);
		sprite.skew=new Vector2(-48.89f,-18.53f);
		sprite.rotation=-18.53f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(173.15f,548.4f);
		sprite.scale=new Vector2(0.88f,0.86f);
		sprite.skew=new Vector2(-22.05f,-22.05f);
		sprite.rotation=-22.05f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(182.65f,668.85f);
		sprite.scale=new Vector2(0.82f,0.82f);
		sprite.skew=new Vector2(-104.51f,75.49f);
		sprite.rotation=75.49f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_arm4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(73.75f,645.3f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(20.04f,20.04f);
		sprite.rotation=20.04f;
		sprites.Add(sprite);


		// 96.31 − 180 = −83.69. The foot's position moves to (216.95, 639.35), and index 25
		// repeats these values.
		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(216.95f,639.35f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-83.69f,96.31f);
		sprite.rotation=96.31f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Blanket2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(425.75f,487.05f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Blanket1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(92.15f,453.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedFront.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(308.15f,563.3f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(216.95f,639.35f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-83.69f,96.31f);
		sprite.rotation=96.31f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Stol.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-358.8f,595.35f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// The first snore entry's angle drops to 0.06 from 0.27 and its y reaches 1246.55,
		// continuing its climb of about 5.8 to 6.1 per frame.
		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(254.25f,1246.55f);
		sprite.scale=new Vector2(1.36f,1.36f);
		sprite.skew=new Vector2(0.06f,0.06f);
		sprite.rotation=0.06f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(242.95f,1113.85f);
		sprite.scale=new Vector2(1.27f,1.27f);
		sprite.skew=new Vector2(2.26f,2.26f);
		sprite.rotation=2.26f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(173.5f,1048.6f);
		sprite.scale=new Vector2(1.18f,1.18f);
		sprite.skew=new Vector2(4.31f,4.31f);
		sprite.rotation=4.3f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(55.75f,984.9f);
		sprite.scale=new Vector2(0.98f,0.98f);
		sprite.skew=new Vector2(9.28f,9.28f);
		sprite.rotation=9.28f;
		sprites.Add(sprite);
		// Stores frame 22 at index 22 and leaves the switch. Frame 23 begins after it.
		currentframe.sprites = sprites.ToArray();frames[22]=currentframe;break;case 23:
		currentframe = new CFlashAnimationFrame();
		// Frame 23 keeps the same order. Here the mouth image changes again, and the arm at index
		// 7 makes its largest single angle step of the range.
		sprites.Clear();

		sprite=new TPSprite();
		sprite.infoName="_BG.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(0f,767.7f);
		sprite.scale=new Vector2(20.78f,12.65f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_SpotLight.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-12.05f,469.55f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Shadow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-11.5f,460.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(82.45f,624.5f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-3.35f,658.95f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedMid.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(119.2f,602.4f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-4.45f,659.35f);
		sprite.scale=new Vector2(0.99f,1f);
		sprite.skew=new Vector2(0.04f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// The arm at index 7 changes y from 587.65 to 587.4 for the first time, and its angle from
		// 63.91 to 63.71. That drop of 0.2 is the largest step this entry takes across frames 20
		// to 29.
		sprite=new TPSprite();
		sprite.infoName="_red_arm5.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(18.85f,587.4f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(63.71f,63.71f);
		sprite.rotation=63.71f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Tail.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(190.6f,613.9f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(24.32f,24.32f);
		sprite.rotation=24.32f;
		sprites.Add(sprite);


		// The angle steps from -36.35 to -36.1 and the position from (-60.8, 682.25) to (-60.7,
		// 682.6).
		sprite=new TPSprite();
		sprite.infoName="_red_ear2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-60.7f,682.6f);
		sprite.scale=new Vector2(0.85f,0.85f);
		sprite.skew=new Vector2(-36.1f,-36.1f);
		sprite.rotation=-36.1f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Body1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(137.25f,621.8f);
		sprite.scale=new Vector2(0.7f,0.78f);
		sprite.skew=new Vector2(-62.19f,-72.98f);
		sprite.rotation=-72.98f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_earBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-17.45f,720.4f);
		sprite.scale=new Vector2(0.86f,0.86f);
		sprite.skew=new Vector2(-28.35f,-28.35f);
		sprite.rotation=-28.35f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_skull2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-123.85f,669.4f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-38.38f,-38.38f);
		sprite.rotation=-38.38f;
		sprites.Add(sprite);


		// Both eye entries take the skull's new angle of -38.38. The first eye's y becomes 648.3,
		// up 0.35 from frame 22.
		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-53.85f,648.3f);
		sprite.scale=new Vector2(0.59f,0.72f);
		sprite.skew=new Vector2(-38.38f,-38.38f);
		sprite.rotation=-38.38f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-16.75f,689.75f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-38.38f,-38.38f);
		sprite.rotation=-38.38f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_nose.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-23.6f,646.35f);
		sprite.scale=new Vector2(0.93f,0.99f);
		sprite.skew=new Vector2(-38.38f,-35.85f);
		sprite.rotation=-35.85f;
		sprites.Add(sprite);


		// _red_mouth9 appears at index 16 for the first time, at (-7.1, 633.55). That is 3.8 lower
		// in x and 3.65 lower in y than _red_mouth8 in frame 22, while the angle stays on the
		// skull's -38.38.
		sprite=new TPSprite();
		sprite.infoName="_red_mouth9.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-7.1f,633.55f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-38.38f,-38.38f);
		sprite.rotation=-38.38f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(130.5f,554.25f);
		sprite.scale=new Vector2(0.93f,0.73f);
		sprite.skew=new Vector2(-48.89f,-18.31f);
		sprite.rotation=-18.31f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(173.35f,548.25f);
		sprite.scale=new Vector2(0.88f,0.86f);
		sprite.skew=new Vector2(-21.58f,-21.58f);
		sprite.rotation=-21.58f;
		sprites.Add(sprite);


		// 75.2 − 180 = −104.8. The step of 0.29 from 75.49 is smaller than the 0.47 to 0.48 steps
		// on either side of it.
		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(182.4f,668.5f);
		sprite.scale=new Vector2(0.82f,0.82f);
		sprite.skew=new Vector2(-104.8f,75.2f);
		sprite.rotation=75.2f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_arm4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(73.8f,644.6f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(20.04f,20.04f);
		sprite.rotation=20.04f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(216.95f,639.35f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-83.98f,96.02f);
		sprite.rotation=96.02f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Blanket2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(425.75f,487.05f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Blanket1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(92.15f,453.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedFront.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(308.15f,563.3f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(216.95f,639.35f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-83.98f,96.02f);
		sprite.rotation=96.02f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Stol.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-358.8f,595.35f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// The first snore entry's scale reaches 1.37 and its angle 0.03, and its y rises to
		// 1252.35.
		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(251.7f,1252.35f);
		sprite.scale=new Vector2(1.37f,1.37f);
		sprite.skew=new Vector2(0.03f,0.03f);
		sprite.rotation=0.03f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(244.95f,1119.9f);
		sprite.scale=new Vector2(1.28f,1.28f);
		sprite.skew=new Vector2(2.04f,2.04f);
		sprite.rotation=2.04f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(179.1f,1051.4f);
		sprite.scale=new Vector2(1.19f,1.19f);
		sprite.skew=new Vector2(4.28f,4.28f);
		sprite.rotation=4.28f;
		sprites.Add(sprite);


		// Index 30's scale reaches 0.99 from 0.98. Its x keeps rising about 6 per frame, now 61.8.
		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(61.8f,987.35f);
		sprite.scale=new Vector2(0.99f,0.99f);
		sprite.skew=new Vector2(9.01f,9.01f);
		sprite.rotation=9.01f;
		sprites.Add(sprite);
		// Stores frame 23 at index 23 and leaves the switch. Frame 24 begins after it.
		currentframe.sprites = sprites.ToArray();frames[23]=currentframe;break;case 24:
		currentframe = new CFlashAnimationFrame();
		// Frame 24 keeps the same order. In this frame the nose and mouth share a skew.x, and the
		// first snore entry reaches the end of its climb.
		sprites.Clear();

		sprite=new TPSprite();
		sprite.infoName="_BG.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(0f,767.7f);
		sprite.scale=new Vector2(20.78f,12.65f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_SpotLight.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-12.05f,469.55f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Shadow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-11.5f,460.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(82.45f,624.5f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-3.35f,658.95f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedMid.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(119.2f,602.4f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-4.35f,659.35f);
		sprite.scale=new Vector2(0.99f,1f);
		sprite.skew=new Vector2(0.03f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_arm5.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(18.85f,587.4f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(63.71f,63.71f);
		sprite.rotation=63.71f;
		sprites.Add(sprite);


		// The tail continues its drop of about 0.76 per frame to an angle of about 23.56, with y
		// down to 613.75.
		sprite=new TPSprite();
		sprite.infoName="_red_Tail.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(190.6f,613.75f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(23.57f,23.57f);
		sprite.rotation=23.56f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_ear2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-60.65f,683.05f);
		sprite.scale=new Vector2(0.85f,0.85f);
		sprite.skew=new Vector2(-35.84f,-35.84f);
		sprite.rotation=-35.84f;
		sprites.Add(sprite);


		// The body's scale x becomes 0.69 and its y 621.15, while skew.x holds at -62.19 and the
		// angle moves to -72.93.
		sprite=new TPSprite();
		sprite.infoName="_red_Body1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(137.15f,621.15f);
		sprite.scale=new Vector2(0.69f,0.78f);
		sprite.skew=new Vector2(-62.19f,-72.93f);
		sprite.rotation=-72.93f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_earBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-17.15f,720.65f);
		sprite.scale=new Vector2(0.86f,0.86f);
		sprite.skew=new Vector2(-28.08f,-28.08f);
		sprite.rotation=-28.08f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_skull2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-123.8f,670.15f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-38.13f,-38.13f);
		sprite.rotation=-38.13f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-53.8f,648.75f);
		sprite.scale=new Vector2(0.59f,0.72f);
		sprite.skew=new Vector2(-38.13f,-38.13f);
		sprite.rotation=-38.13f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-16.6f,690f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-38.13f,-38.13f);
		sprite.rotation=-38.13f;
		sprites.Add(sprite);


		// The nose's skew.x jumps from -38.38 to -34.14 and its x from -23.6 to -24.95, while
		// skew.y and rotation continue smoothly to -35.59. The mouth at index 16 takes the same
		// skew.x, -34.14, in this frame.
		sprite=new TPSprite();
		sprite.infoName="_nose.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-24.95f,645.6f);
		sprite.scale=new Vector2(0.93f,0.99f);
		sprite.skew=new Vector2(-34.14f,-35.59f);
		sprite.rotation=-35.59f;
		sprites.Add(sprite);


		// This is the first frame where the mouth's skew components differ: skew.x -34.14, skew.y
		// and rotation -38.13. Rotation still matches the skull's angle.
		sprite=new TPSprite();
		sprite.infoName="_red_mouth9.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-9.65f,631.8f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-34.14f,-38.13f);
		sprite.rotation=-38.13f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(130.5f,554.05f);
		sprite.scale=new Vector2(0.93f,0.73f);
		sprite.skew=new Vector2(-48.89f,-18.28f);
		sprite.rotation=-18.28f;
		sprites.Add(sprite);


		// The foot's angle moves to -21.3 and its position to (173.45, 548.05), continuing a
		// steady climb in x and fall in y.
		sprite=new TPSprite();
		sprite.infoName="_Red_Foot.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(173.45f,548.05f);
		sprite.scale=new Vector2(0.88f,0.86f);
		sprite.skew=new Vector2(-21.3f,-21.3f);
		sprite.rotation=-21.3f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(182.2f,668.15f);
		sprite.scale=new Vector2(0.82f,0.82f);
		sprite.skew=new Vector2(-105.28f,74.72f);
		sprite.rotation=74.72f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_arm4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(73.85f,643.85f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(20.04f,20.04f);
		sprite.rotation=20.04f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(217.1f,639.35f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-84.44f,95.56f);
		sprite.rotation=95.56f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Blanket2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(425.75f,487.05f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Blanket1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(92.15f,453.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedFront.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(308.15f,563.3f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(217.1f,639.35f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-84.44f,95.56f);
		sprite.rotation=95.56f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Stol.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-358.8f,595.35f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// The first snore entry ends its climb at (248.95, 1258.05) with scale 1.37 and both skew
		// and rotation at 0. The next frame restarts this index at very different values.
		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(248.95f,1258.05f);
		sprite.scale=new Vector2(1.37f,1.37f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(246.8f,1125.95f);
		sprite.scale=new Vector2(1.28f,1.28f);
		sprite.skew=new Vector2(2.02f,2.02f);
		sprite.rotation=2.02f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(184.75f,1054.35f);
		sprite.scale=new Vector2(1.19f,1.19f);
		sprite.skew=new Vector2(4.06f,4.06f);
		sprite.rotation=4.06f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(67.85f,989.75f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(8.56f,8.56f);
		sprite.rotation=8.56f;
		sprites.Add(sprite);
		// Stores frame 24 at index 24 and leaves the switch. Frame 25 begins after it.
		currentframe.sprites = sprites.ToArray();frames[24]=currentframe;break;case 25:
		currentframe = new CFlashAnimationFrame();
		// Frame 25 keeps the same order. Three changes stand out here: the body's scale y reaching
		// 0.79, the first leg's scale y reaching 0.72, and the restart of the first snore entry.
		sprites.Clear();

		sprite=new TPSprite();
		sprite.infoName="_BG.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(0f,767.7f);
		sprite.scale=new Vector2(20.78f,12.65f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_SpotLight.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-12.05f,469.55f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Shadow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-11.5f,460.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(82.45f,624.5f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-3.35f,658.95f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedMid.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(119.2f,602.4f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-4.25f,659.35f);
		sprite.scale=new Vector2(0.99f,1f);
		sprite.skew=new Vector2(0.02f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// The arm's angle reaches 63.7, only 0.01 below frame 24's 63.71, and its position stays
		// at (18.85, 587.4).
		sprite=new TPSprite();
		sprite.infoName="_red_arm5.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(18.85f,587.4f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(63.7f,63.7f);
		sprite.rotation=63.7f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Tail.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(190.6f,613.7f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(22.81f,22.81f);
		sprite.rotation=22.81f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_ear2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-60.5f,683.5f);
		sprite.scale=new Vector2(0.85f,0.85f);
		sprite.skew=new Vector2(-35.59f,-35.59f);
		sprite.rotation=-35.59f;
		sprites.Add(sprite);


		// The body's scale y becomes 0.79 here and stays 0.79 through frame 29, while scale x
		// stays 0.69.
		sprite=new TPSprite();
		sprite.infoName="_red_Body1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(137f,620.65f);
		sprite.scale=new Vector2(0.69f,0.79f);
		sprite.skew=new Vector2(-62.19f,-72.7f);
		sprite.rotation=-72.7f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_earBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-16.75f,720.9f);
		sprite.scale=new Vector2(0.86f,0.86f);
		sprite.skew=new Vector2(-27.82f,-27.82f);
		sprite.rotation=-27.82f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_skull2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-123.75f,670.85f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-37.88f,-37.88f);
		sprite.rotation=-37.88f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-53.8f,649.15f);
		sprite.scale=new Vector2(0.59f,0.72f);
		sprite.skew=new Vector2(-37.88f,-37.88f);
		sprite.rotation=-37.88f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-16.4f,690.25f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-37.88f,-37.88f);
		sprite.rotation=-37.88f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_nose.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-24.9f,645.85f);
		sprite.scale=new Vector2(0.93f,0.99f);
		sprite.skew=new Vector2(-33.89f,-35.34f);
		sprite.rotation=-35.34f;
		sprites.Add(sprite);


		// _red_mouth9 is used for a third frame at (-9.65, 632), only 0.2 from frame 24 in y. Its
		// skew.x is -33.89, matching the nose's again.
		sprite=new TPSprite();
		sprite.infoName="_red_mouth9.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-9.65f,632f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-33.89f,-37.88f);
		sprite.rotation=-37.88f;
		sprites.Add(sprite);


		// The first leg's scale y drops from 0.73 to 0.72 and stays there through frame 29. Its
		// skew.x holds at -48.89.
		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(130.3f,553.95f);
		sprite.scale=new Vector2(0.93f,0.72f);
		sprite.skew=new Vector2(-48.89f,-18.07f);
		sprite.rotation=-18.07f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(173.6f,547.9f);
		sprite.scale=new Vector2(0.88f,0.86f);
		sprite.skew=new Vector2(-20.84f,-20.84f);
		sprite.rotation=-20.84f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(182f,667.65f);
		sprite.scale=new Vector2(0.82f,0.82f);
		sprite.skew=new Vector2(-105.57f,74.43f);
		sprite.rotation=74.43f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_arm4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(73.9f,643.15f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(20.04f,20.04f);
		sprite.rotation=20.04f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(217.05f,639.45f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-84.73f,95.27f);
		sprite.rotation=95.27f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Blanket2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(425.75f,487.05f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Blanket1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(92.15f,453.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedFront.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(308.15f,563.3f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(217.05f,639.45f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-84.73f,95.27f);
		sprite.rotation=95.27f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Stol.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-358.8f,595.35f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// Index 27 restarts. It jumps from (248.95, 1258.05), scale 1.37, angle 0 in frame 24 to
		// (58.3, 794.5), scale 0.47, angle 21.72, which gives it the lowest y of the four snore
		// entries. From here its y rises 6.4, 6.4, 6.2 and 5.95 per frame and its scale goes 0.48,
		// 0.50, 0.51, 0.52. The four snore entries therefore keep their index order but are no
		// longer ordered by y.
		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(58.3f,794.5f);
		sprite.scale=new Vector2(0.47f,0.47f);
		sprite.skew=new Vector2(21.72f,21.72f);
		sprite.rotation=21.72f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(248.5f,1132.05f);
		sprite.scale=new Vector2(1.29f,1.29f);
		sprite.skew=new Vector2(1.8f,1.8f);
		sprite.rotation=1.8f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(190.15f,1057.3f);
		sprite.scale=new Vector2(1.2f,1.2f);
		sprite.skew=new Vector2(4.03f,4.03f);
		sprite.rotation=4.03f;
		sprites.Add(sprite);


		// Index 30's scale passes 1 for the first time, reaching 1.02, and its x reaches 74.
		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(74f,992.2f);
		sprite.scale=new Vector2(1.02f,1.02f);
		sprite.skew=new Vector2(8.3f,8.3f);
		sprite.rotation=8.3f;
		sprites.Add(sprite);
		// Stores frame 25 at index 25 and leaves the switch. Frame 26 begins after it.
		currentframe.sprites = sprites.ToArray();frames[25]=currentframe;break;case 26:
		currentframe = new CFlashAnimationFrame();
		// Frame 26 keeps the same order. Here the mouth switches to its last image, and the nose's
		// rotation starts to match the skull's.
		sprites.Clear();

		sprite=new TPSprite();
		sprite.infoName="_BG.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(0f,767.7f);
		sprite.scale=new Vector2(20.78f,12.65f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_SpotLight.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-12.05f,469.55f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Shadow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-11.5f,460.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(82.45f,624.5f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-3.35f,658.95f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedMid.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(119.2f,602.4f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// The second Pillow's skew.x reaches 0 here and its x moves to -4.1. It is the only frame
		// of this range where this copy differs from the first Pillow by position and scale alone.
		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-4.1f,659.35f);
		sprite.scale=new Vector2(0.99f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_arm5.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(18.85f,587.4f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(63.69f,63.69f);
		sprite.rotation=63.69f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Tail.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(190.6f,613.65f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(22.05f,22.05f);
		sprite.rotation=22.05f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_ear2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-60.35f,683.9f);
		sprite.scale=new Vector2(0.85f,0.85f);
		sprite.skew=new Vector2(-35.34f,-35.34f);
		sprite.rotation=-35.34f;
		sprites.Add(sprite);


		// The body's scale x becomes 0.68 and its y 620.05, while the angle reaches -72.46.
		sprite=new TPSprite();
		sprite.infoName="_red_Body1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(136.95f,620.05f);
		sprite.scale=new Vector2(0.68f,0.79f);
		sprite.skew=new Vector2(-62.19f,-72.46f);
		sprite.rotation=-72.46f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_earBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-16.5f,721.1f);
		sprite.scale=new Vector2(0.86f,0.86f);
		sprite.skew=new Vector2(-27.55f,-27.55f);
		sprite.rotation=-27.55f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_skull2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-123.65f,671.05f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-37.82f,-37.82f);
		sprite.rotation=-37.82f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-53.85f,649.3f);
		sprite.scale=new Vector2(0.59f,0.72f);
		sprite.skew=new Vector2(-37.82f,-37.82f);
		sprite.rotation=-37.82f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-16.35f,690.35f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-37.82f,-37.82f);
		sprite.rotation=-37.82f;
		sprites.Add(sprite);


		// The nose's scale y rises to 1.01, and its skew.y and rotation jump from -35.34 to
		// -37.82, the skull's angle in this frame. In frames 20 to 25 the nose's rotation was
		// about 2.5 away from the skull's.
		sprite=new TPSprite();
		sprite.infoName="_nose.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-22.8f,645.75f);
		sprite.scale=new Vector2(0.93f,1.01f);
		sprite.skew=new Vector2(-37.21f,-37.82f);
		sprite.rotation=-37.82f;
		sprites.Add(sprite);


		// _red_mouth_u appears at index 16 for the first time, at (-29.25, 630.1), 19.6 further in
		// negative x than _red_mouth9's -9.65 in frame 25. Its scale y of 1.01 and skew.x of
		// -40.75 follow the nose's 1.01 and -37.21 less closely than in frames 24 and 25.
		sprite=new TPSprite();
		sprite.infoName="_red_mouth_u.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-29.25f,630.1f);
		sprite.scale=new Vector2(0.93f,1.01f);
		sprite.skew=new Vector2(-40.75f,-37.82f);
		sprite.rotation=-37.82f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(130.25f,553.9f);
		sprite.scale=new Vector2(0.93f,0.72f);
		sprite.skew=new Vector2(-48.89f,-18.04f);
		sprite.rotation=-18.04f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(173.7f,547.75f);
		sprite.scale=new Vector2(0.88f,0.86f);
		sprite.skew=new Vector2(-20.55f,-20.56f);
		sprite.rotation=-20.56f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(181.65f,667.35f);
		sprite.scale=new Vector2(0.82f,0.82f);
		sprite.skew=new Vector2(-106.04f,73.96f);
		sprite.rotation=73.96f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_arm4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(73.95f,642.4f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(20.04f,20.04f);
		sprite.rotation=20.04f;
		sprites.Add(sprite);


		// 94.8 − 180 = −85.2. The foot's position moves to (217.2, 639.4), and index 25 repeats
		// these values.
		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(217.2f,639.4f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-85.2f,94.8f);
		sprite.rotation=94.8f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Blanket2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(425.75f,487.05f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Blanket1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(92.15f,453.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedFront.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(308.15f,563.3f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(217.2f,639.4f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-85.2f,94.8f);
		sprite.rotation=94.8f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Stol.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-358.8f,595.35f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// Index 27's second step after its restart: (58.05, 800.9), scale 0.48, angle 21.31, with
		// y up 6.4 from frame 25.
		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(58.05f,800.9f);
		sprite.scale=new Vector2(0.48f,0.48f);
		sprite.skew=new Vector2(21.31f,21.31f);
		sprite.rotation=21.31f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(249.9f,1138.2f);
		sprite.scale=new Vector2(1.29f,1.29f);
		sprite.skew=new Vector2(1.77f,1.77f);
		sprite.rotation=1.77f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(195.35f,1060.65f);
		sprite.scale=new Vector2(1.2f,1.2f);
		sprite.skew=new Vector2(4f,4f);
		sprite.rotation=4f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(80.4f,994.5f);
		sprite.scale=new Vector2(1.03f,1.03f);
		sprite.skew=new Vector2(8.04f,8.04f);
		sprite.rotation=8.04f;
		sprites.Add(sprite);
		// Stores frame 26 at index 26 and leaves the switch. Frame 27 begins after it.
		currentframe.sprites = sprites.ToArray();frames[26]=currentframe;break;case 27:
		currentframe = new CFlashAnimationFrame();
		// Frame 27 keeps the same order and continues the frame 26 pose with small steps.
		sprites.Clear();

		sprite=new TPSprite();
		sprite.infoName="_BG.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(0f,767.7f);
		sprite.scale=new Vector2(20.78f,12.65f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_SpotLight.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-12.05f,469.55f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Shadow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-11.5f,460.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(82.45f,624.5f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-3.35f,658.95f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedMid.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(119.2f,602.4f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// The second Pillow's skew.x turns negative here at -0.01, and its x reaches -3.95.
		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-3.95f,659.35f);
		sprite.scale=new Vector2(0.99f,1f);
		sprite.skew=new Vector2(-0.01f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_arm5.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(18.9f,587.45f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(63.69f,63.69f);
		sprite.rotation=63.69f;
		sprites.Add(sprite);


		// The tail's angle reaches 21.29, with its position at (190.5, 613.5).
		sprite=new TPSprite();
		sprite.infoName="_red_Tail.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(190.5f,613.5f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(21.29f,21.29f);
		sprite.rotation=21.29f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_ear2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-60.2f,684.25f);
		sprite.scale=new Vector2(0.85f,0.85f);
		sprite.skew=new Vector2(-35.08f,-35.08f);
		sprite.rotation=-35.08f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Body1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(136.7f,619.5f);
		sprite.scale=new Vector2(0.68f,0.79f);
		sprite.skew=new Vector2(-62.19f,-72.23f);
		sprite.rotation=-72.23f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_earBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-16.2f,721.4f);
		sprite.scale=new Vector2(0.86f,0.86f);
		sprite.skew=new Vector2(-27.1f,-27.1f);
		sprite.rotation=-27.1f;
		sprites.Add(sprite);


		// In this frame the skull's rotation is -37.57, while the two eye entries and the nose use
		// -37.58.
		sprite=new TPSprite();
		sprite.infoName="_red_skull2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-123.6f,671.8f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-37.58f,-37.57f);
		sprite.rotation=-37.57f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-53.8f,649.7f);
		sprite.scale=new Vector2(0.59f,0.72f);
		sprite.skew=new Vector2(-37.58f,-37.58f);
		sprite.rotation=-37.58f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-16.15f,690.6f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-37.58f,-37.58f);
		sprite.rotation=-37.58f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_nose.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-22.85f,645.95f);
		sprite.scale=new Vector2(0.93f,1.01f);
		sprite.skew=new Vector2(-36.96f,-37.58f);
		sprite.rotation=-37.58f;
		sprites.Add(sprite);


		// _red_mouth_u keeps scale (0.93, 1.01), and its skew.x moves from -40.75 to -40.51
		// (+0.24), in step with the nose's -37.21 to -36.96.
		sprite=new TPSprite();
		sprite.infoName="_red_mouth_u.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-29.35f,630.35f);
		sprite.scale=new Vector2(0.93f,1.01f);
		sprite.skew=new Vector2(-40.51f,-37.58f);
		sprite.rotation=-37.58f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(130.25f,553.7f);
		sprite.scale=new Vector2(0.93f,0.72f);
		sprite.skew=new Vector2(-48.89f,-17.82f);
		sprite.rotation=-17.82f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(173.75f,547.6f);
		sprite.scale=new Vector2(0.88f,0.86f);
		sprite.skew=new Vector2(-20.27f,-20.27f);
		sprite.rotation=-20.27f;
		sprites.Add(sprite);


		// 73.48 − 180 = −106.52. The leg's position moves to (181.5, 666.95), down 0.4 in y from
		// frame 26.
		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(181.5f,666.95f);
		sprite.scale=new Vector2(0.82f,0.82f);
		sprite.skew=new Vector2(-106.52f,73.48f);
		sprite.rotation=73.48f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_arm4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(74f,641.7f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(20.04f,20.04f);
		sprite.rotation=20.04f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(217.25f,639.55f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-85.48f,94.52f);
		sprite.rotation=94.52f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Blanket2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(425.75f,487.05f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Blanket1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(92.15f,453.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedFront.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(308.15f,563.3f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(217.25f,639.55f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-85.48f,94.52f);
		sprite.rotation=94.52f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Stol.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-358.8f,595.35f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// Index 27's scale reaches 0.5 and its y 807.3, while its x drifts further negative to
		// 57.1.
		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(57.1f,807.3f);
		sprite.scale=new Vector2(0.5f,0.5f);
		sprite.skew=new Vector2(21.05f,21.05f);
		sprite.rotation=21.05f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(251.1f,1144.35f);
		sprite.scale=new Vector2(1.3f,1.3f);
		sprite.skew=new Vector2(1.56f,1.56f);
		sprite.rotation=1.55f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(200.55f,1064.15f);
		sprite.scale=new Vector2(1.21f,1.21f);
		sprite.skew=new Vector2(3.79f,3.79f);
		sprite.rotation=3.79f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(86.65f,996.95f);
		sprite.scale=new Vector2(1.04f,1.04f);
		sprite.skew=new Vector2(7.77f,7.77f);
		sprite.rotation=7.77f;
		sprites.Add(sprite);
		// Stores frame 27 at index 27 and leaves the switch. Frame 28 begins after it.
		currentframe.sprites = sprites.ToArray();frames[27]=currentframe;break;case 28:
		currentframe = new CFlashAnimationFrame();
		// Frame 28 keeps the same order. The nose and mouth change most here, while the other
		// parts keep their earlier per-frame steps.
		sprites.Clear();

		sprite=new TPSprite();
		sprite.infoName="_BG.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(0f,767.7f);
		sprite.scale=new Vector2(20.78f,12.65f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_SpotLight.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-12.05f,469.55f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Shadow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-11.5f,460.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(82.45f,624.5f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-3.35f,658.95f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedMid.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(119.2f,602.4f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// The second Pillow's x reaches -3.9 and its skew.x -0.02.
		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-3.9f,659.35f);
		sprite.scale=new Vector2(0.99f,1f);
		sprite.skew=new Vector2(-0.02f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_arm5.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(18.9f,587.45f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(63.68f,63.68f);
		sprite.rotation=63.68f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Tail.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(190.5f,613.45f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(20.53f,20.53f);
		sprite.rotation=20.53f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_ear2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-60.1f,684.7f);
		sprite.scale=new Vector2(0.85f,0.85f);
		sprite.skew=new Vector2(-34.83f,-34.83f);
		sprite.rotation=-34.83f;
		sprites.Add(sprite);


		// The body's scale x reaches its lowest value, 0.67, and its y reaches 618.95.
		sprite=new TPSprite();
		sprite.infoName="_red_Body1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(136.7f,618.95f);
		sprite.scale=new Vector2(0.67f,0.79f);
		sprite.skew=new Vector2(-62.19f,-72.18f);
		sprite.rotation=-72.18f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_earBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-15.9f,721.7f);
		sprite.scale=new Vector2(0.86f,0.86f);
		sprite.skew=new Vector2(-26.83f,-26.83f);
		sprite.rotation=-26.83f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_skull2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-123.55f,672.4f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-37.33f,-37.33f);
		sprite.rotation=-37.33f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-53.8f,650.05f);
		sprite.scale=new Vector2(0.59f,0.72f);
		sprite.skew=new Vector2(-37.33f,-37.33f);
		sprite.rotation=-37.33f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-16.05f,690.75f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-37.33f,-37.33f);
		sprite.rotation=-37.33f;
		sprites.Add(sprite);


		// The nose's scale y drops from 1.01 to 0.94, its skew.x from -36.96 to -29.81, and its x
		// moves from -22.85 to -25.75. That is the largest frame-to-frame change of the nose's
		// skew.x in this range.
		sprite=new TPSprite();
		sprite.infoName="_nose.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-25.75f,646.05f);
		sprite.scale=new Vector2(0.93f,0.94f);
		sprite.skew=new Vector2(-29.81f,-37.33f);
		sprite.rotation=-37.33f;
		sprites.Add(sprite);


		// _red_mouth_u's scale goes back to (0.93, 0.93), its skew.x moves from -40.51 to -33.61,
		// and its x from -29.35 to -33.55, a shift of 4.2. Rotation stays on the skull's -37.33.
		sprite=new TPSprite();
		sprite.infoName="_red_mouth_u.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-33.55f,630.35f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-33.61f,-37.33f);
		sprite.rotation=-37.33f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(130.2f,553.65f);
		sprite.scale=new Vector2(0.93f,0.72f);
		sprite.skew=new Vector2(-48.89f,-17.79f);
		sprite.rotation=-17.79f;
		sprites.Add(sprite);


		// The foot's x reaches 174.05, a step of 0.3 from frame 27, larger than its other steps of
		// 0.05 to 0.2.
		sprite=new TPSprite();
		sprite.infoName="_Red_Foot.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(174.05f,547.35f);
		sprite.scale=new Vector2(0.88f,0.86f);
		sprite.skew=new Vector2(-19.81f,-19.8f);
		sprite.rotation=-19.8f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(181.25f,666.65f);
		sprite.scale=new Vector2(0.82f,0.82f);
		sprite.skew=new Vector2(-106.81f,73.19f);
		sprite.rotation=73.19f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_arm4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(74.05f,640.95f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(20.04f,20.04f);
		sprite.rotation=20.04f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(217.35f,639.5f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-85.95f,94.05f);
		sprite.rotation=94.05f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Blanket2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(425.75f,487.05f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Blanket1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(92.15f,453.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedFront.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(308.15f,563.3f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(217.35f,639.5f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-85.95f,94.05f);
		sprite.rotation=94.05f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Stol.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-358.8f,595.35f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// Index 27 reaches (55.3, 813.5), scale 0.51, angle 20.79, still the lowest y of the four
		// snore entries.
		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(55.3f,813.5f);
		sprite.scale=new Vector2(0.51f,0.51f);
		sprite.skew=new Vector2(20.79f,20.79f);
		sprite.rotation=20.79f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(252.05f,1150.65f);
		sprite.scale=new Vector2(1.3f,1.3f);
		sprite.skew=new Vector2(1.53f,1.53f);
		sprite.rotation=1.53f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(205.45f,1068.05f);
		sprite.scale=new Vector2(1.21f,1.21f);
		sprite.skew=new Vector2(3.76f,3.76f);
		sprite.rotation=3.76f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(92.95f,999.3f);
		sprite.scale=new Vector2(1.05f,1.05f);
		sprite.skew=new Vector2(7.51f,7.51f);
		sprite.rotation=7.51f;
		sprites.Add(sprite);
		// Stores frame 28 at index 28 and leaves the switch. Frame 29, the last case, begins after
		// it.
		currentframe.sprites = sprites.ToArray();frames[28]=currentframe;break;case 29:
		currentframe = new CFlashAnimationFrame();
		// Frame 29 is the last frame this method builds. Its values end every drift traced from
		// frame 20.
		sprites.Clear();

		sprite=new TPSprite();
		sprite.infoName="_BG.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(0f,767.7f);
		sprite.scale=new Vector2(20.78f,12.65f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_SpotLight.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-12.05f,469.55f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Shadow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-11.5f,460.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(82.45f,624.5f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-3.35f,658.95f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedMid.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(119.2f,602.4f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// The second Pillow ends at x -3.75 with skew.x -0.03, having moved 1.0 in x since frame
		// 20 toward the first Pillow's -3.35.
		sprite=new TPSprite();
		sprite.infoName="_Pillow.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-3.75f,659.35f);
		sprite.scale=new Vector2(0.99f,1f);
		sprite.skew=new Vector2(-0.03f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_arm5.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(18.95f,587.45f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(63.68f,63.68f);
		sprite.rotation=63.68f;
		sprites.Add(sprite);


		// The tail's angle reaches 19.78, the lowest in this range, and its y reaches 613.4, down
		// 0.85 from 614.25 in frame 20.
		sprite=new TPSprite();
		sprite.infoName="_red_Tail.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(190.5f,613.4f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(19.78f,19.78f);
		sprite.rotation=19.78f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_ear2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-59.9f,685.15f);
		sprite.scale=new Vector2(0.85f,0.85f);
		sprite.skew=new Vector2(-34.57f,-34.57f);
		sprite.rotation=-34.57f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Body1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(136.55f,618.4f);
		sprite.scale=new Vector2(0.67f,0.79f);
		sprite.skew=new Vector2(-62.19f,-71.94f);
		sprite.rotation=-71.94f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_earBack.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-15.65f,721.8f);
		sprite.scale=new Vector2(0.86f,0.86f);
		sprite.skew=new Vector2(-26.57f,-26.57f);
		sprite.rotation=-26.57f;
		sprites.Add(sprite);


		// The skull ends at (-123.4, 673.15) with angle -37.08. The eyes, nose and mouth in this
		// frame use the same -37.08.
		sprite=new TPSprite();
		sprite.infoName="_red_skull2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-123.4f,673.15f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-37.08f,-37.08f);
		sprite.rotation=-37.08f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-53.8f,650.5f);
		sprite.scale=new Vector2(0.59f,0.72f);
		sprite.skew=new Vector2(-37.08f,-37.08f);
		sprite.rotation=-37.08f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_Eye1Sleep.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-15.85f,691f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-37.08f,-37.08f);
		sprite.rotation=-37.08f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_nose.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-25.8f,646.3f);
		sprite.scale=new Vector2(0.93f,0.94f);
		sprite.skew=new Vector2(-29.57f,-37.08f);
		sprite.rotation=-37.08f;
		sprites.Add(sprite);


		// _red_mouth_u ends at (-33.65, 630.65) with skew.x -33.36. It stays 3.79 more negative
		// than the nose's -29.57, almost the same gap as in frame 28 (3.8).
		sprite=new TPSprite();
		sprite.infoName="_red_mouth_u.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-33.65f,630.65f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-33.36f,-37.08f);
		sprite.rotation=-37.08f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(130.1f,553.6f);
		sprite.scale=new Vector2(0.93f,0.72f);
		sprite.skew=new Vector2(-48.89f,-17.58f);
		sprite.rotation=-17.58f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(174.1f,547.25f);
		sprite.scale=new Vector2(0.88f,0.86f);
		sprite.skew=new Vector2(-19.53f,-19.53f);
		sprite.rotation=-19.53f;
		sprites.Add(sprite);


		// 72.72 − 180 = −107.28, the last value of the 180 offset for this leg. Its angle has
		// fallen 3.72 since frame 20.
		sprite=new TPSprite();
		sprite.infoName="_red_leg4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(181.05f,666.25f);
		sprite.scale=new Vector2(0.82f,0.82f);
		sprite.skew=new Vector2(-107.28f,72.72f);
		sprite.rotation=72.72f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_red_arm4.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(74.1f,640.25f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(20.04f,20.04f);
		sprite.rotation=20.04f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(217.4f,639.6f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-86.23f,93.77f);
		sprite.rotation=93.77f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Blanket2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(425.75f,487.05f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Blanket1.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(92.15f,453.8f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_BedFront.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(308.15f,563.3f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Red_Foot2.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(217.4f,639.6f);
		sprite.scale=new Vector2(0.93f,0.93f);
		sprite.skew=new Vector2(-86.23f,93.77f);
		sprite.rotation=93.77f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_Stol.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(-358.8f,595.35f);
		sprite.scale=new Vector2(1f,1f);
		sprite.skew=new Vector2(0f,0f);
		sprite.rotation=0f;
		sprites.Add(sprite);


		// Index 27 ends at (52.75, 819.45), scale 0.52, angle 20.53. That is five frames after its
		// restart, with y 24.95 above its frame 25 value.
		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(52.75f,819.45f);
		sprite.scale=new Vector2(0.52f,0.52f);
		sprite.skew=new Vector2(20.53f,20.53f);
		sprite.rotation=20.53f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(252.9f,1156.85f);
		sprite.scale=new Vector2(1.31f,1.31f);
		sprite.skew=new Vector2(1.31f,1.31f);
		sprite.rotation=1.31f;
		sprites.Add(sprite);


		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(210.3f,1072.25f);
		sprite.scale=new Vector2(1.22f,1.22f);
		sprite.skew=new Vector2(3.54f,3.54f);
		sprite.rotation=3.54f;
		sprites.Add(sprite);


		// Index 30 ends at (99.2, 1001.55), scale 1.07, angle 7.06. Its x grew 55.35 and its scale
		// 0.12 across the ten frames.
		sprite=new TPSprite();
		sprite.infoName="_snoreZzz.png";
		sprite.info=getSpriteInfo(sprite.infoName);
		sprite.position=new Vector2(99.2f,1001.55f);
		sprite.scale=new Vector2(1.07f,1.07f);
		sprite.skew=new Vector2(7.06f,7.06f);
		sprite.rotation=7.06f;
		sprites.Add(sprite);
		// Stores frame 29 at index 29 and leaves the switch, ending the method. A framenum outside
		// 20 to 29 reaches this point without building or storing anything.
		currentframe.sprites = sprites.ToArray();frames[29]=currentframe;break;		}
	}
}
