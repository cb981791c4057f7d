/*
 * Builds frames 40 through 49 of the sleep animation, one frame per call: FillFrame4 takes a frame
 * number and, for 40 to 49, creates a CFlashAnimationFrame, fills a list with one TPSprite per
 * drawn part, copies that list into the frame's sprites array and stores the frame in the class's
 * frames collection under that number. Each TPSprite gets its sprite info from getSpriteInfo,
 * using the same name it is given. Across the ten frames the background, bed, blankets and
 * _Stol.png keep identical values. The _red_ parts, the nose, the second pillow and the four
 * _snoreZzz.png entries shift a little from one frame to the next.
 */
using UnityEngine;
using System.Collections.Generic; 

public partial class FenlatiaSleepanim :MonoBehaviour {

	/// <summary>
	/// Fills one entry of frames from the number passed in. Each case from 40 to 49 builds a fresh
	/// CFlashAnimationFrame, so calling this twice with the same number stores a new frame object
	/// in place of the earlier one rather than editing it. A number outside 40..49 matches no case,
	/// and there is no default, so the call returns without touching frames. frames is not created
	/// here: it must already exist, and accept these indexes, before this runs, because every case
	/// ends by assigning into it.
	/// </summary>
	void FillFrame4(int framenum){
		// af and tps are reassigned for every frame and every sprite. A new TPSprite is made
		// before each one is filled, so setting fields through tps never alters an entry already
		// added to the list.
		CFlashAnimationFrame af = null;
		TPSprite tps = null;
		// Gathers the sprites of the one frame being built, in the order they are added, and is
		// turned into the frame's array at the end of the case. It is created on every call and
		// lives only for that call.
		List<TPSprite> tpsList = new List<TPSprite>();
		// Every case has the same shape: 31 entries added in the same order, then the array stored
		// under the case's own number. The entries run from the background and bed parts, through
		// the _red_ parts, the blankets, the bed front and _Stol.png, to four _snoreZzz.png
		// entries. Only values differ between cases, so a given index in sprites holds the same
		// image name in all ten frames, apart from the mouth at index 16. For example, index 12 is
		// _red_skull2.png in each frame.
		switch (framenum){ 
		// Frame 40 sets the values the later cases step away from: the skull turned to -35.88, the
		// tail at 15.01, and the four snore entries at heights 876.5, 1225.1, 1129.45 and 1027.15.
		case 40:
				af = new CFlashAnimationFrame();
				// The list is created empty on each call, and only one case runs per call, so this
				// starts the frame from an empty list either way.
				tpsList.Clear();
				// _BG.png has by far the largest scale in the frame, 20.78 across and 12.65 up,
				// against at most 1.37 for any other entry. This entry keeps exactly the same
				// values in every case from 40 to 49.
				tps = new TPSprite ();
				tps.infoName = "_BG.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (0, 767.7f);
				tps.scale = new Vector2 (20.78f, 12.65f);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// _SpotLight.png and _Shadow.png sit 8.75 apart in y (469.55 and 460.8) and 0.55
				// apart in x, with unit scale and no skew or rotation. Like the background,
				// neither changes over these frames.
				tps = new TPSprite ();
				tps.infoName = "_SpotLight.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-12.05f, 469.55f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// Added after the spotlight, so in the sprites array the shadow always follows it,
				// at index 2.
				tps = new TPSprite ();
				tps.infoName = "_Shadow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-11.5f, 460.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// The bed is split into two groups: _BedBack.png, _Pillow.png and _BedMid.png
				// here, and _Blanket2.png, _Blanket1.png and _BedFront.png further down, with the
				// _red_ parts listed between them. None of these six entries changes in any case
				// of this method.
				tps = new TPSprite ();
				tps.infoName = "_BedBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (82.45f, 624.5f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// This first pillow keeps (-3.35, 658.95) with no skew in all ten frames. Only the
				// second _Pillow.png, two entries later, moves.
				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.35f, 658.95f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// _BedMid.png is added between the two pillow entries, so the list order places
				// one pillow before it and one after it.
				tps = new TPSprite ();
				tps.infoName = "_BedMid.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (119.2f, 602.4f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// A second _Pillow.png lies almost on top of the first: 0.3 to the right and 0.35
				// higher in frame 40, with a small x skew of -0.29 and rotation 0. Over the cases
				// its x drifts from -3.05 to -3.8 and its skew shrinks to 0 by frame 49, while the
				// first pillow stays put.
				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.05f, 659.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (-0.29f, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// For most parts that turn, skew carries the angle in both components and rotation
				// repeats it, as here with 63.21 three times. _red_Body1.png, the nose, the mouth,
				// both legs and _Red_Foot2.png list two different skew values, and rotation then
				// follows the second one. _red_arm5.png itself barely moves, falling only from
				// 63.21 to 62.69 by frame 49.
				tps = new TPSprite ();
				tps.infoName = "_red_arm5.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (18.95f, 587.05f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (63.21f, 63.21f);
				tps.rotation = 63.21f;
				tpsList.Add (tps);

				// _red_Tail.png turns the most steadily of all the parts. Its rotation rises by
				// about 0.5 a frame, 15.01, 15.32, 15.81 and so on up to 19.24 in frame 49. Over
				// the same span its x stays within 0.1 and its y rises 1.6, from 613.05 to 614.65.
				tps = new TPSprite ();
				tps.infoName = "_red_Tail.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (190.4f, 613.05f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (15.01f, 15.01f);
				tps.rotation = 15.01f;
				tpsList.Add (tps);

				// _red_ear2.png tilts further than the skull over the same frames: from -32.57
				// here to -38.47 in frame 49, about 5.9 in all against 2.59 for _red_skull2.png.
				// In frame 49 both reach the same -38.47.
				tps = new TPSprite ();
				tps.infoName = "_red_ear2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-59.45f, 687);
				tps.scale = new Vector2 (0.85f, 0.85f);
				tps.skew = new Vector2 (-32.57f, -32.57f);
				tps.rotation = -32.57f;
				tpsList.Add (tps);
			
				// _red_Body1.png is scaled unevenly, 0.63 by 0.79 here, widening to 0.66 by 0.78
				// by frame 48. Its skew x holds -62.19 through frame 48, while rotation and skew y
				// go from -70.73 to -72.07. Its position moves about 2 right and 2 up over the ten
				// frames.
				tps = new TPSprite ();
				tps.infoName = "_red_Body1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (136.3f, 614.6f);
				tps.scale = new Vector2 (0.63f, 0.79f);
				tps.skew = new Vector2 (-62.19f, -70.73f);
				tps.rotation = -70.73f;
				tpsList.Add (tps);

				// _red_earBack.png turns from -24.29 to -31.01 across the ten frames, in steps of
				// 0.05 to 0.96. Its scale goes from 0.86 to 0.87 at frame 47.
				tps = new TPSprite ();
				tps.infoName = "_red_earBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-14.3f, 723f);
				tps.scale = new Vector2 (0.86f, 0.86f);
				tps.skew = new Vector2 (-24.29f, -24.29f);
				tps.rotation = -24.29f;
				tpsList.Add (tps);
				
				// _red_skull2.png carries the head's angle, and both eye entries below use exactly
				// its skew and rotation in every case, so a change to this angle in one frame
				// needs the same change in those two entries. The angle goes -35.88, -36.32,
				// -36.58, then about 0.26 more per frame to -38.47 in frame 49, while the position
				// sinks from y 676.6 to 669.15.
				tps = new TPSprite ();
				tps.infoName = "_red_skull2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-123f, 676.6f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-35.88f, -35.88f);
				tps.rotation = -35.88f;
				tpsList.Add (tps);

				// Two entries use _red_Eye1Sleep.png. This one is scaled 0.59 by 0.72; the next is
				// 0.93 both ways and about 40 higher (692.2 against 652.5). Both scales stay the
				// same through frame 49, while this one's y sinks from 652.5 to 648.15.
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-53.95f, 652.5f);
				tps.scale = new Vector2 (0.59f, 0.72f );
				tps.skew = new Vector2 (-35.88f, -35.88f );
				tps.rotation = -35.88f ;
				tpsList.Add (tps);

				// The second eye keeps scale 0.93 in every frame and follows the skull's angle
				// like the first. Its position slides from (-15.05, 692.2) to (-17.1, 689.75) by
				// frame 49.
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-15.05f, 692.2f);
				tps.scale = new Vector2 (0.93f, 0.93f );
				tps.skew = new Vector2 (-35.88f, -35.88f );
				tps.rotation = -35.88f ;
				tpsList.Add (tps);

				// _nose.png starts with skew (-30.87, -33.11), lagging the skull's -35.88. From
				// frame 44 on, its rotation equals the skull's exactly (-37.09), and in frame 49
				// its two skew values and its rotation all equal -38.47.
				tps = new TPSprite ();
				tps.infoName = "_nose.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-25.6f, 649.2f);
				tps.scale = new Vector2 (0.93f, 0.96f );
				tps.skew = new Vector2 (-30.87f, -33.11f );
				tps.rotation = -33.11f ;
				tpsList.Add (tps);

				// Index 16 is the only slot whose image changes across the cases: _red_mouth11.png
				// in frames 40 to 43, _red_mouth_u.png in 44 to 47, and _red_mouth_closed.png in
				// 48 and 49. Here its rotation follows the skull (-35.88), but its skew x is 2.51
				// further round, at -38.39.
				tps = new TPSprite ();
				tps.infoName = "_red_mouth11.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-37.8f, 631.6f);
				tps.scale = new Vector2 (0.93f, 0.93f );
				tps.skew = new Vector2 (-38.39f, -35.88f );
				tps.rotation = -35.88f ;
				tpsList.Add (tps);

				// _red_leg4.png is listed twice with unrelated transforms. This first one keeps
				// its rotation near -16.8 in every frame (-16.79 here, -16.99 in frame 49).
				// Meanwhile its skew x eases from -48.37 to -46.67, and its y scale goes from 0.72
				// to 0.73 at frame 44.
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (129.65f, 553f);
				tps.scale = new Vector2 (0.93f, 0.72f );
				tps.skew = new Vector2 (-48.37f, -16.79f );
				tps.rotation = -16.79f ;
				tpsList.Add (tps);

				// _Red_Foot.png turns a little more each frame, from -17.29 here to -19.67 in
				// frame 49, mostly in steps of 0.25 or 0.26. Its position shifts by less than 1 in
				// each direction over that span.
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (174.85f, 546.1f);
				tps.scale = new Vector2 (0.88f, 0.86f );
				tps.skew = new Vector2 (-17.29f, -17.29f );
				tps.rotation = -17.29f ;
				tpsList.Add (tps);

				// In this second _red_leg4.png, and in _Red_Foot2.png, the two skew values differ
				// by exactly 180: -110.07 and 69.93 here, -88.74 and 91.26 for the foot. The same
				// 180 gap holds in every case down to frame 49, so an edit to one component of
				// these skews has to move the other by the same amount to keep it.
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (179.35f, 663.5f);
				tps.scale = new Vector2 (0.82f, 0.82f );
				tps.skew = new Vector2 (-110.07f, 69.93f);
				tps.rotation = 69.93f ;
				tpsList.Add (tps);

				// _red_arm4.png holds its angle near 20.05 (20.04 here, 20.18 in frame 49).
				// Instead of turning, it rises in y from 635.5 to 638.6, roughly 0.35 a frame.
				tps = new TPSprite ();
				tps.infoName = "_red_arm4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (74.5f, 635.5f);
				tps.scale = new Vector2 (0.93f, 0.93f );
				tps.skew = new Vector2 (20.04f, 20.04f );
				tps.rotation = 20.04f;
				tpsList.Add (tps);

				// _Red_Foot2.png appears here and again after _BedFront.png with the very same
				// position, scale, skew and rotation. The two entries are equal in all ten cases,
				// so each edit to this entry has a twin four entries later.
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (217.85f, 639.8f);
				tps.scale = new Vector2 (0.93f, 0.93f );
				tps.skew = new Vector2 (-88.74f, 91.26f );
				tps.rotation = 91.26f;
				tpsList.Add (tps);

				// _Blanket2.png lies farthest right of all the entries, at x 425.75. It and
				// _Blanket1.png keep the same values in every case.
				tps = new TPSprite ();
				tps.infoName = "_Blanket2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (425.75f, 487.05f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// _Blanket1.png has the lowest y of any entry, 453.8, just under the spotlight and
				// shadow. It stays fixed like the rest of the bed.
				tps = new TPSprite ();
				tps.infoName = "_Blanket1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (92.15f, 453.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// _BedFront.png comes after both blankets, and only the second _Red_Foot2.png,
				// _Stol.png and the snore entries follow it in the list.
				tps = new TPSprite ();
				tps.infoName = "_BedFront.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (308.15f, 563.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// Same values as index 21; this copy sits at index 25, after the blankets and
				// _BedFront.png in the list.
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (217.85f, 639.8f);
				tps.scale = new Vector2 (0.93f, 0.93f );
				tps.skew = new Vector2 (-88.74f, 91.26f );
				tps.rotation = 91.26f;
				tpsList.Add (tps);

				// _Stol.png is the leftmost entry, at x -358.8, and, like the bed, it does not
				// change over these frames.
				tps = new TPSprite ();
				tps.infoName = "_Stol.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-358.8f, 595.35f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// The four _snoreZzz.png entries all rise together. This first one climbs from y
				// 876.5 to 931.5 by frame 49, 55 over nine steps or about 6.1 a frame. At the same
				// time it grows from 0.66 to 0.77, turns back from 17.06 to 14.32, and drifts left
				// from x 11.35 to -6.3.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (11.35f, 876.5f);
				tps.scale = new Vector2 (0.66f , 0.66f);
				tps.skew = new Vector2 (17.06f, 17.06f );
				tps.rotation = 17.06f;
				tpsList.Add (tps);

				// The second entry is the highest and largest here (y 1225.1, scale 1.36). It
				// rises about 5.75 a frame through frame 42, reaching 1236.6. From frame 43 this
				// slot instead holds a small sprite starting near the head, at y 773.05 with scale
				// 0.47.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (245.7f , 1225.1f);
				tps.scale = new Vector2 (1.36f, 1.36f);
				tps.skew = new Vector2 (0.06f, 0.06f );
				tps.rotation = 0.06f;
				tpsList.Add (tps);

				// The third entry climbs from 1129.45 to 1184.5, a rise of 55.05 over the nine
				// steps, nearly the same as the first. It also moves right from x 249.15 to 262.1
				// and turns from 2.29 to 1.28.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (249.15f , 1129.45f);
				tps.scale = new Vector2 (1.27f, 1.27f);
				tps.skew = new Vector2 (2.29f, 2.29f );
				tps.rotation = 2.29f;
				tpsList.Add (tps);

				// The fourth entry moves the most sideways: x goes from 164.95 to 210.65 (45.7,
				// about 5.1 a frame), against a rise of only 32.65 in y, while its scale grows
				// from 1.18 to 1.23.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (164.95f , 1027.15f);
				tps.scale = new Vector2 (1.18f, 1.18f);
				tps.skew = new Vector2 (4.31f, 4.31f );
				tps.rotation = 4.3f;
				tpsList.Add (tps);

				// ToArray copies the list into a new array, so the frame keeps its own sprites and
				// does not share storage with tpsList.
				af.sprites = tpsList.ToArray ();


				// The index written here is the literal 40, which matches the case label. Every
				// case does the same with its own number, so a copied case needs both its label
				// and this index changed together.
				frames[40] = af;
				// Ends the case. No case falls through to the next, so a single call fills exactly
				// one frame.
				break;
		// Frame 41 differs from 40 only in the moving parts. The skull goes from -35.88 to -36.32,
		// its largest single step in this range (0.44, against about 0.26 later), and the tail
		// goes to 15.32. The first three snore entries rise by 5.65 to 5.85, the fourth by 2.8.
		case 41:
				af = new CFlashAnimationFrame();
				tpsList.Clear();
				// The background and bed entries from here to _BedMid.png repeat frame 40's values
				// exactly; the first entry that differs is the second pillow.
				tps = new TPSprite ();
				tps.infoName = "_BG.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (0, 767.7f);
				tps.scale = new Vector2 (20.78f, 12.65f);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_SpotLight.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-12.05f, 469.55f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Shadow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-11.5f, 460.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_BedBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (82.45f, 624.5f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.35f, 658.95f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_BedMid.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (119.2f, 602.4f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// The second pillow moves 0.05 left to -3.1 and its skew eases from -0.29 to
				// -0.28.
				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.1f, 659.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (-0.28f, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// _red_arm5.png changes by 0.02 in angle from frame 40 (63.21 to 63.19) and not at
				// all in position.
				tps = new TPSprite ();
				tps.infoName = "_red_arm5.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (18.95f, 587.05f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (63.19f, 63.19f);
				tps.rotation = 63.19f;
				tpsList.Add (tps);
				
				// The tail moves to (190.45, 613.25) and turns to 15.32, a step of 0.31. From here
				// to frame 49 each step is about 0.5.
				tps = new TPSprite ();
				tps.infoName = "_red_Tail.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (190.45f, 613.25f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (15.32f, 15.32f);
				tps.rotation = 15.32f;
				tpsList.Add (tps);

				// _red_ear2.png changes by only 0.01 here (-32.58). From frame 42 it turns by 0.74
				// to 0.75 a frame through frame 47.
				tps = new TPSprite ();
				tps.infoName = "_red_ear2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-59.55f, 686.6f);
				tps.scale = new Vector2 (0.85f, 0.85f);
				tps.skew = new Vector2 (-32.58f, -32.58f);
				tps.rotation = -32.58f;
				tpsList.Add (tps);
				
				// _red_Body1.png widens from 0.63 to 0.64 in x scale and turns to -70.95, while
				// its skew x stays at -62.19.
				tps = new TPSprite ();
				tps.infoName = "_red_Body1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (136.5f, 614.85f);
				tps.scale = new Vector2 (0.64f, 0.79f);
				tps.skew = new Vector2 (-62.19f, -70.95f);
				tps.rotation = -70.95f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_earBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-14.65f, 722.9f);
				tps.scale = new Vector2 (0.86f, 0.86f);
				tps.skew = new Vector2 (-24.34f, -24.34f);
				tps.rotation = -24.34f;
				tpsList.Add (tps);
				
				// The skull reaches -36.32 here; the two eye entries below repeat it in both skew
				// components and rotation.
				tps = new TPSprite ();
				tps.infoName = "_red_skull2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-123.2f, 675.3f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-36.32f, -36.32f);
				tps.rotation = -36.32f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-53.95f, 651.75f);
				tps.scale = new Vector2 (0.59f, 0.72f);
				tps.skew = new Vector2 (-36.32f, -36.32f);
				tps.rotation = -36.32f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-15.35f, 691.85f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-36.32f, -36.32f);
				tps.rotation = -36.32f ;
				tpsList.Add (tps);
				
				// The nose's skew x moves faster than its rotation between frames 40 and 41:
				// -30.87 to -32.27 (1.4) against -33.11 to -33.55 (0.44).
				tps = new TPSprite ();
				tps.infoName = "_nose.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-25.25f, 648.8f);
				tps.scale = new Vector2 (0.93f, 0.96f);
				tps.skew = new Vector2 (-32.27f, -33.55f);
				tps.rotation = -33.55f ;
				tpsList.Add (tps);
				
				// The mouth's skew x goes from -38.39 to -39.62, so its gap to the rotation widens
				// from 2.51 to 3.3 as the mouth moves 0.5 right.
				tps = new TPSprite ();
				tps.infoName = "_red_mouth11.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-37.3f, 631.25f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-39.62f, -36.32f);
				tps.rotation = -36.32f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (129.7f, 553.15f);
				tps.scale = new Vector2 (0.93f, 0.72f);
				tps.skew = new Vector2 (-48.13f, -16.8f);
				tps.rotation = -16.8f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (174.8f, 546.2f);
				tps.scale = new Vector2 (0.88f, 0.86f);
				tps.skew = new Vector2 (-17.54f, -17.54f);
				tps.rotation = -17.54f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (179.35f, 663.75f);
				tps.scale = new Vector2 (0.82f, 0.82f);
				tps.skew = new Vector2 (-110.04f, 69.96f);
				tps.rotation = 69.96f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_arm4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (74.4f, 635.85f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (20.05f, 20.05f);
				tps.rotation = 20.05f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (217.9f, 639.75f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-88.7f, 91.3f);
				tps.rotation = 91.3f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Blanket2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (425.75f, 487.05f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Blanket1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (92.15f, 453.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_BedFront.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (308.15f, 563.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (217.9f, 639.75f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-88.7f, 91.3f);
				tps.rotation = 91.3f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Stol.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-358.8f, 595.35f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				// The first snore entry reaches y 882.15, scale 0.67 and rotation 16.8, 5.65
				// higher than in frame 40.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (8.3f, 882.15f);
				tps.scale = new Vector2 (0.67f, 0.67f);
				tps.skew = new Vector2 (16.8f, 16.8f );
				tps.rotation = 16.8f;
				tpsList.Add (tps);
				
				// The second snore entry climbs 5.8 to 1230.9 and its rotation falls to 0.03.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (243.15f , 1230.9f);
				tps.scale = new Vector2 (1.37f, 1.37f);
				tps.skew = new Vector2 (0.03f, 0.03f );
				tps.rotation = 0.03f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (251.5f , 1135.3f);
				tps.scale = new Vector2 (1.27f, 1.27f);
				tps.skew = new Vector2 (2.26f, 2.26f );
				tps.rotation = 2.26f;
				tpsList.Add (tps);
				
				// The fourth snore entry moves 5.6 right to x 170.55 but only 2.8 up.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (170.55f , 1029.95f);
				tps.scale = new Vector2 (1.19f, 1.19f);
				tps.skew = new Vector2 (4.28f, 4.28f );
				tps.rotation = 4.28f;
				tpsList.Add (tps);
				
				af.sprites = tpsList.ToArray ();
				// Stored under 41, the same number as the case label.
				frames[41] = af;
				break;
		// Frame 42 is the last frame with the high snore entry in the second slot, at y 1236.6
		// with skew and rotation both exactly 0. The skull reaches -36.58 and the tail 15.81.
		case 42:
				af = new CFlashAnimationFrame();
				tpsList.Clear();
				tps = new TPSprite ();
				tps.infoName = "_BG.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (0, 767.7f);
				tps.scale = new Vector2 (20.78f, 12.65f);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_SpotLight.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-12.05f, 469.55f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Shadow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-11.5f, 460.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_BedBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (82.45f, 624.5f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.35f, 658.95f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_BedMid.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (119.2f, 602.4f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// The second pillow moves to x -3.25 and its skew to -0.27. Frame 43 keeps this x
				// and changes only the skew.
				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.25f, 659.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (-0.27f, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_red_arm5.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (18.85f, 587.05f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (63.17f, 63.17f);
				tps.rotation = 63.17f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Tail.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (190.45f, 613.5f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (15.81f, 15.81f);
				tps.rotation = 15.81f;
				tpsList.Add (tps);

				// _red_ear2.png jumps 0.74 here, from -32.58 to -33.32, the first of its steady
				// steps.
				tps = new TPSprite ();
				tps.infoName = "_red_ear2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-59.7f, 686.15f);
				tps.scale = new Vector2 (0.85f, 0.85f);
				tps.skew = new Vector2 (-33.32f, -33.32f);
				tps.rotation = -33.32f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Body1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (136.75f, 615f);
				tps.scale = new Vector2 (0.64f, 0.79f);
				tps.skew = new Vector2 (-62.19f, -71.18f);
				tps.rotation = -71.18f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_earBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-14.95f, 722.65f);
				tps.scale = new Vector2 (0.86f, 0.86f);
				tps.skew = new Vector2 (-25.08f, -25.08f);
				tps.rotation = -25.08f;
				tpsList.Add (tps);
				
				// The skull turns 0.26 to -36.58 and sinks to (-123.35, 674.65).
				tps = new TPSprite ();
				tps.infoName = "_red_skull2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-123.35f, 674.65f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-36.58f, -36.58f);
				tps.rotation = -36.58f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-53.95f, 651.3f);
				tps.scale = new Vector2 (0.59f, 0.72f);
				tps.skew = new Vector2 (-36.58f, -36.58f);
				tps.rotation = -36.58f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-15.6f, 691.55f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-36.58f, -36.58f);
				tps.rotation = -36.58f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_nose.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-25.05f, 648.7f);
				tps.scale = new Vector2 (0.93f, 0.96f);
				tps.skew = new Vector2 (-33.24f, -33.74f);
				tps.rotation = -33.74f ;
				tpsList.Add (tps);
				
				// The mouth moves 0.5 right again, to x -36.8, and its skew x goes to -40.86, now
				// 4.28 past its rotation of -36.58. Frame 43 keeps the same 4.28 gap.
				tps = new TPSprite ();
				tps.infoName = "_red_mouth11.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-36.8f, 631.1f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-40.86f, -36.58f);
				tps.rotation = -36.58f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (129.75f, 553.25f);
				tps.scale = new Vector2 (0.93f, 0.72f);
				tps.skew = new Vector2 (-47.9f, -16.8f);
				tps.rotation = -16.8f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (174.7f, 546.3f);
				tps.scale = new Vector2 (0.88f, 0.86f);
				tps.skew = new Vector2 (-17.8f, -17.8f);
				tps.rotation = -17.8f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (179.4f, 663.85f);
				tps.scale = new Vector2 (0.82f, 0.82f);
				tps.skew = new Vector2 (-109.82f, 70.18f);
				tps.rotation = 70.18f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_arm4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (74.5f, 636.15f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (20.05f, 20.05f);
				tps.rotation = 20.05f;
				tpsList.Add (tps);
				
				// _Red_Foot2.png turns to 91.53, with skew (-88.47, 91.53) keeping the 180 gap.
				// The second copy of this entry further down repeats these values.
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (217.9f, 639.7f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-88.47f, 91.53f);
				tps.rotation = 91.53f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Blanket2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (425.75f, 487.05f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Blanket1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (92.15f, 453.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_BedFront.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (308.15f, 563.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (217.9f, 639.7f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-88.47f, 91.53f);
				tps.rotation = 91.53f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Stol.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-358.8f, 595.35f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (5.45f, 888f);
				tps.scale = new Vector2 (0.68f, 0.68f);
				tps.skew = new Vector2 (16.54f, 16.54f );
				tps.rotation = 16.54f;
				tpsList.Add (tps);
				
				// This second snore entry has its last values here before its slot takes the new
				// small sprite in frame 43.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (240.4f , 1236.6f);
				tps.scale = new Vector2 (1.37f, 1.37f);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (253.5f , 1141.35f);
				tps.scale = new Vector2 (1.28f, 1.28f);
				tps.skew = new Vector2 (2.04f, 2.04f );
				tps.rotation = 2.04f;
				tpsList.Add (tps);
				
				// The fourth snore entry reaches (176.2, 1032.9), still at scale 1.19.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (176.2f , 1032.9f);
				tps.scale = new Vector2 (1.19f, 1.19f);
				tps.skew = new Vector2 (4.06f, 4.06f );
				tps.rotation = 4.06f;
				tpsList.Add (tps);
				
				af.sprites = tpsList.ToArray ();
				frames[42] = af;
				break;
		// Frame 43 puts a new small snore sprite near the head in the second slot, at y 773.05
		// with scale 0.47 and rotation 21.72. The list still ends with four _snoreZzz.png entries,
		// so the count and order of sprites match frames 40 to 42.
		case 43:
				af = new CFlashAnimationFrame();
				tpsList.Clear();
				tps = new TPSprite ();
				tps.infoName = "_BG.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (0, 767.7f);
				tps.scale = new Vector2 (20.78f, 12.65f);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_SpotLight.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-12.05f, 469.55f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Shadow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-11.5f, 460.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_BedBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (82.45f, 624.5f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.35f, 658.95f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_BedMid.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (119.2f, 602.4f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// The second pillow keeps x -3.25 from frame 42; only its skew changes, from -0.27
				// to -0.26.
				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.25f, 659.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (-0.26f, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_red_arm5.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (18.95f, 586.95f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (63.16f, 63.16f);
				tps.rotation = 63.16f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Tail.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (190.4f, 613.6f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (16.31f, 16.31f);
				tps.rotation = 16.31f;
				tpsList.Add (tps);

				// _red_ear2.png reaches -34.07, another step of 0.75.
				tps = new TPSprite ();
				tps.infoName = "_red_ear2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-59.85f, 685.65f);
				tps.scale = new Vector2 (0.85f, 0.85f);
				tps.skew = new Vector2 (-34.07f, -34.07f);
				tps.rotation = -34.07f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Body1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (136.95f, 615.3f);
				tps.scale = new Vector2 (0.64f, 0.79f);
				tps.skew = new Vector2 (-62.19f, -71.22f);
				tps.rotation = -71.22f;
				tpsList.Add (tps);
				
				// _red_earBack.png turns 0.96 to -26.04, one of its two largest steps, the other
				// being into frame 46.
				tps = new TPSprite ();
				tps.infoName = "_red_earBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-15.4f, 722.25f);
				tps.scale = new Vector2 (0.86f, 0.86f);
				tps.skew = new Vector2 (-26.04f, -26.04f);
				tps.rotation = -26.04f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_skull2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-123.6f, 673.8f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-36.84f, -36.84f);
				tps.rotation = -36.84f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-54f, 650.75f);
				tps.scale = new Vector2 (0.59f, 0.72f);
				tps.skew = new Vector2 (-36.84f, -36.84f);
				tps.rotation = -36.84f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-15.85f, 691.2f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-36.84f, -36.84f);
				tps.rotation = -36.84f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_nose.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-25.05f, 648.35f);
				tps.scale = new Vector2 (0.93f, 0.96f);
				tps.skew = new Vector2 (-33.5f, -34f);
				tps.rotation = -34f ;
				tpsList.Add (tps);
				
				// The last frame with _red_mouth11.png: skew x -41.12 against rotation -36.84, the
				// same 4.28 gap as frame 42.
				tps = new TPSprite ();
				tps.infoName = "_red_mouth11.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-36.75f, 630.7f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-41.12f, -36.84f);
				tps.rotation = -36.84f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (129.8f, 553.45f);
				tps.scale = new Vector2 (0.93f, 0.72f);
				tps.skew = new Vector2 (-47.85f, -16.8f);
				tps.rotation = -16.8f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (174.55f, 546.45f);
				tps.scale = new Vector2 (0.88f, 0.86f);
				tps.skew = new Vector2 (-18.05f, -18.05f);
				tps.rotation = -18.05f ;
				tpsList.Add (tps);
				
				// The second leg's rotation is 70.2 while its skew y is 70.21; its skew x is
				// -109.79, exactly 180 below the skew y.
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (179.45f, 663.95f);
				tps.scale = new Vector2 (0.82f, 0.82f);
				tps.skew = new Vector2 (-109.79f, 70.21f);
				tps.rotation = 70.2f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_arm4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (74.4f, 636.5f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (20.05f, 20.05f);
				tps.rotation = 20.05f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (217.9f, 639.65f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-88.24f, 91.76f);
				tps.rotation = 91.76f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Blanket2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (425.75f, 487.05f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Blanket1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (92.15f, 453.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_BedFront.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (308.15f, 563.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (217.9f, 639.65f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-88.24f, 91.76f);
				tps.rotation = 91.76f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Stol.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-358.8f, 595.35f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				// The first snore entry rises 5.9 to 893.9 and grows to 0.69.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (2.9f, 893.9f);
				tps.scale = new Vector2 (0.69f, 0.69f);
				tps.skew = new Vector2 (16.27f, 16.27f );
				tps.rotation = 16.27f;
				tpsList.Add (tps);
				
				// This slot's new sprite climbs from 773.05 here to 808.95 in frame 49, about 6 a
				// frame like the other three. It drifts left from x 49.75 to 36.95 and grows from
				// 0.47 to 0.55.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (49.75f, 773.05f);
				tps.scale = new Vector2 (0.47f, 0.47f);
				tps.skew = new Vector2 (21.72f, 21.72f );
				tps.rotation = 21.72f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (255.35f , 1147.4f);
				tps.scale = new Vector2 (1.28f, 1.28f);
				tps.skew = new Vector2 (2.02f, 2.02f);
				tps.rotation = 2.02f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (181.6f , 1035.85f);
				tps.scale = new Vector2 (1.2f, 1.2f);
				tps.skew = new Vector2 (4.03f, 4.03f );
				tps.rotation = 4.03f;
				tpsList.Add (tps);
				
				af.sprites = tpsList.ToArray ();
				frames[43] = af;
				break;
		// Frame 44 switches the mouth image to _red_mouth_u.png and brings the nose's rotation
		// into line with the skull at -37.09. The second pillow's skew drops from -0.26 to -0.06,
		// the largest single change it makes.
		case 44:
				af = new CFlashAnimationFrame();
				tpsList.Clear();
				tps = new TPSprite ();
				tps.infoName = "_BG.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (0, 767.7f);
				tps.scale = new Vector2 (20.78f, 12.65f);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_SpotLight.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-12.05f, 469.55f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Shadow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-11.5f, 460.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_BedBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (82.45f, 624.5f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.35f, 658.95f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_BedMid.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (119.2f, 602.4f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// The second pillow moves to x -3.35, the same x as the first pillow, though 0.35
				// higher; its skew is now -0.06.
				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.35f, 659.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (-0.06f, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_red_arm5.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (18.9f, 586.85f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (62.96f, 62.96f);
				tps.rotation = 62.96f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Tail.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (190.35f, 613.75f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (16.8f, 16.8f);
				tps.rotation = 16.8f;
				tpsList.Add (tps);

				// _red_ear2.png reaches -34.82 at (-60.05, 685.1).
				tps = new TPSprite ();
				tps.infoName = "_red_ear2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-60.05f, 685.1f);
				tps.scale = new Vector2 (0.85f, 0.85f);
				tps.skew = new Vector2 (-34.82f, -34.82f);
				tps.rotation = -34.82f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Body1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (137.2f, 615.5f);
				tps.scale = new Vector2 (0.64f, 0.79f);
				tps.skew = new Vector2 (-62.19f, -71.44f);
				tps.rotation = -71.44f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_earBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-15.8f, 721.95f);
				tps.scale = new Vector2 (0.86f, 0.86f);
				tps.skew = new Vector2 (-26.81f, -26.81f);
				tps.rotation = -26.81f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_skull2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-123.6f, 673.05f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-37.09f, -37.09f);
				tps.rotation = -37.09f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-53.95f, 650.35f);
				tps.scale = new Vector2 (0.59f, 0.72f);
				tps.skew = new Vector2 (-37.09f, -37.09f);
				tps.rotation = -37.09f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-15.95f, 690.95f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-37.09f, -37.09f);
				tps.rotation = -37.09f ;
				tpsList.Add (tps);
				
				// The nose jumps left to x -25.95 and its y scale drops from 0.96 to 0.94. Its
				// skew x moves back to -29.58 while its rotation reaches the skull's -37.09.
				tps = new TPSprite ();
				tps.infoName = "_nose.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-25.95f, 646.25f);
				tps.scale = new Vector2 (0.93f, 0.94f);
				tps.skew = new Vector2 (-29.58f, -37.09f);
				tps.rotation = -37.09f ;
				tpsList.Add (tps);
				
				// _red_mouth_u.png starts 2.95 to the right of where _red_mouth11.png stood in
				// frame 43 (-33.8 against -36.75). Its skew x of -33.37 now sits 3.72 short of its
				// rotation rather than past it.
				tps = new TPSprite ();
				tps.infoName = "_red_mouth_u.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-33.8f, 630.6f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-33.37f, -37.09f);
				tps.rotation = -37.09f ;
				tpsList.Add (tps);
				
				// The first leg's y scale goes from 0.72 to 0.73 here and stays there through
				// frame 49.
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (129.8f, 553.55f);
				tps.scale = new Vector2 (0.93f, 0.73f);
				tps.skew = new Vector2 (-47.62f, -16.81f);
				tps.rotation = -16.81f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (174.4f, 546.45f);
				tps.scale = new Vector2 (0.88f, 0.86f);
				tps.skew = new Vector2 (-18.3f, -18.3f);
				tps.rotation = -18.3f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (179.5f, 664f);
				tps.scale = new Vector2 (0.82f, 0.82f);
				tps.skew = new Vector2 (-109.58f, 70.42f);
				tps.rotation = 70.42f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_arm4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (74.45f, 636.85f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (20.05f, 20.05f);
				tps.rotation = 20.05f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (218f, 639.55f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-88.2f, 91.8f);
				tps.rotation = 91.8f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Blanket2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (425.75f, 487.05f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Blanket1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (92.15f, 453.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_BedFront.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (308.15f, 563.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (218f, 639.55f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-88.2f, 91.8f);
				tps.rotation = 91.8f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Stol.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-358.8f, 595.35f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				// The first snore entry reaches (0.7, 899.95) at scale 0.71; it crosses to
				// negative x in frame 45.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (0.7f , 899.95f);
				tps.scale = new Vector2 (0.71f, 0.71f);
				tps.skew = new Vector2 (15.82f, 15.82f );
				tps.rotation = 15.82f;
				tpsList.Add (tps);
				
				// The small snore entry rises 6.4 to 779.45 and grows to 0.48.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (49.5f , 779.45f);
				tps.scale = new Vector2 (0.48f, 0.48f);
				tps.skew = new Vector2 (21.31f, 21.31f );
				tps.rotation = 21.31f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (257.05f , 1153.5f);
				tps.scale = new Vector2 (1.29f, 1.29f);
				tps.skew = new Vector2 (1.8f, 1.8f);
				tps.rotation = 1.8f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (186.8f , 1039.2f);
				tps.scale = new Vector2 (1.2f, 1.2f);
				tps.skew = new Vector2 (4f, 4f );
				tps.rotation = 4f;
				tpsList.Add (tps);
				
				af.sprites = tpsList.ToArray ();
				frames[44] = af;
				break;
		// Frame 45 continues the same small steps: the skull reaches -37.35, the tail 17.3 and
		// _red_ear2.png -35.57. _red_Body1.png's scale becomes 0.65 by 0.78, the first time its y
		// scale drops below 0.79.
		case 45:
				af = new CFlashAnimationFrame();
				tpsList.Clear();
				tps = new TPSprite ();
				tps.infoName = "_BG.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (0, 767.7f);
				tps.scale = new Vector2 (20.78f, 12.65f);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_SpotLight.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-12.05f, 469.55f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Shadow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-11.5f, 460.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_BedBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (82.45f, 624.5f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.35f, 658.95f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_BedMid.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (119.2f, 602.4f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// The second pillow reaches x -3.45 with skew -0.05.
				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.45f, 659.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (-0.05f, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_red_arm5.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (18.9f, 586.85f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (62.94f, 62.94f);
				tps.rotation = 62.94f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Tail.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (190.35f, 614f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (17.3f, 17.3f);
				tps.rotation = 17.3f;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_red_ear2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-60.2f, 684.7f);
				tps.scale = new Vector2 (0.85f, 0.85f);
				tps.skew = new Vector2 (-35.57f, -35.57f);
				tps.rotation = -35.57f;
				tpsList.Add (tps);
				
				// _red_Body1.png now measures 0.65 by 0.78 and turns to -71.48, only 0.04 past
				// frame 44.
				tps = new TPSprite ();
				tps.infoName = "_red_Body1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (137.45f, 615.7f);
				tps.scale = new Vector2 (0.65f, 0.78f);
				tps.skew = new Vector2 (-62.19f, -71.48f);
				tps.rotation = -71.48f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_earBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-16.15f, 721.6f);
				tps.scale = new Vector2 (0.86f, 0.86f);
				tps.skew = new Vector2 (-27.58f, -27.58f);
				tps.rotation = -27.59f;
				tpsList.Add (tps);
				
				// The skull turns to -37.35 at (-123.75, 672.3). The eyes, nose and mouth all use
				// the same rotation in this frame.
				tps = new TPSprite ();
				tps.infoName = "_red_skull2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-123.75f, 672.3f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-37.35f, -37.35f);
				tps.rotation = -37.35f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-53.95f, 649.95f);
				tps.scale = new Vector2 (0.59f, 0.72f);
				tps.skew = new Vector2 (-37.35f, -37.35f);
				tps.rotation = -37.35f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-16.15f, 690.75f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-37.35f, -37.35f);
				tps.rotation = -37.35f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_nose.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-25.9f, 645.95f);
				tps.scale = new Vector2 (0.93f, 0.94f);
				tps.skew = new Vector2 (-29.83f, -37.35f);
				tps.rotation = -37.35f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_mouth_u.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-33.7f, 630.25f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-33.63f, -37.35f);
				tps.rotation = -37.35f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (129.85f, 553.7f);
				tps.scale = new Vector2 (0.93f, 0.73f);
				tps.skew = new Vector2 (-47.39f, -16.81f);
				tps.rotation = -16.81f ;
				tpsList.Add (tps);
				
				// _Red_Foot.png turns to -18.55, about 0.25 past frame 44, at (174.3, 546.55).
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (174.3f, 546.55f);
				tps.scale = new Vector2 (0.88f, 0.86f);
				tps.skew = new Vector2 (-18.56f, -18.55f);
				tps.rotation = -18.55f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (179.5f, 664.25f);
				tps.scale = new Vector2 (0.82f, 0.82f);
				tps.skew = new Vector2 (-109.55f, 70.45f);
				tps.rotation = 70.45f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_arm4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (74.4f, 637.15f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (20.06f, 20.06f);
				tps.rotation = 20.06f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (218f, 639.55f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-87.97f, 92.03f);
				tps.rotation = 92.03f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Blanket2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (425.75f, 487.05f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Blanket1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (92.15f, 453.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_BedFront.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (308.15f, 563.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (218f, 639.55f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-87.97f, 92.03f);
				tps.rotation = 92.03f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Stol.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-358.8f, 595.35f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				// The first snore entry crosses to x -1.3 and climbs to 906.2, with its scale at
				// 0.72.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-1.3f , 906.2f);
				tps.scale = new Vector2 (0.72f, 0.72f);
				tps.skew = new Vector2 (15.56f, 15.56f );
				tps.rotation = 15.56f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (48.55f , 785.85f);
				tps.scale = new Vector2 (0.5f, 0.5f);
				tps.skew = new Vector2 (21.05f, 21.05f );
				tps.rotation = 21.05f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (258.45f , 1159.65f);
				tps.scale = new Vector2 (1.29f, 1.29f);
				tps.skew = new Vector2 (1.77f, 1.77f );
				tps.rotation = 1.77f;
				tpsList.Add (tps);
				
				// The fourth snore entry moves 5.2 right to x 192 and 3.5 up to 1042.7.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (192f , 1042.7f);
				tps.scale = new Vector2 (1.21f, 1.21f);
				tps.skew = new Vector2 (3.79f, 3.79f );
				tps.rotation = 3.79f;
				tpsList.Add (tps);
				
				af.sprites = tpsList.ToArray ();
				frames[45] = af;
				break;
		// Frame 46 changes the mouth's proportions rather than its image. _red_mouth_u.png moves
		// 4.2 right to x -29.5, and its y scale goes from 0.93 to 1.01. The nose's y scale also
		// goes to 1.01, and the nose moves 2.9 right to x -23.
		case 46:
				af = new CFlashAnimationFrame();
				tpsList.Clear();
				tps = new TPSprite ();
				tps.infoName = "_BG.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (0, 767.7f);
				tps.scale = new Vector2 (20.78f, 12.65f);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_SpotLight.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-12.05f, 469.55f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Shadow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-11.5f, 460.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_BedBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (82.45f, 624.5f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.35f, 658.95f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_BedMid.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (119.2f, 602.4f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// The second pillow's x reaches -3.55, with skew -0.04.
				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.55f, 659.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (-0.04f, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_red_arm5.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (18.9f, 586.9f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (62.93f, 62.93f);
				tps.rotation = 62.93f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Tail.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (190.45f, 614.1f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (17.79f, 17.79f);
				tps.rotation = 17.79f;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_red_ear2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-60.35f, 684.25f);
				tps.scale = new Vector2 (0.85f, 0.85f);
				tps.skew = new Vector2 (-36.32f, -36.32f);
				tps.rotation = -36.32f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Body1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (137.65f, 615.9f);
				tps.scale = new Vector2 (0.65f, 0.78f);
				tps.skew = new Vector2 (-62.19f, -71.7f);
				tps.rotation = -71.7f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_earBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-16.55f, 721.2f);
				tps.scale = new Vector2 (0.86f, 0.86f);
				tps.skew = new Vector2 (-28.54f, -28.54f);
				tps.rotation = -28.54f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_skull2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-123.95f, 671.65f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-37.61f, -37.61f);
				tps.rotation = -37.61f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-54f, 649.6f);
				tps.scale = new Vector2 (0.59f, 0.72f);
				tps.skew = new Vector2 (-37.61f, -37.61f);
				tps.rotation = -37.61f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-16.35f, 690.55f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-37.61f, -37.61f);
				tps.rotation = -37.61f ;
				tpsList.Add (tps);
				
				// With y scale 1.01, the nose is taller here and in frame 47 than in any other
				// frame built in this method. Its skew x of -36.99 is closer to its rotation of
				// -37.61 than in frames 44 and 45.
				tps = new TPSprite ();
				tps.infoName = "_nose.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-23f, 645.9f);
				tps.scale = new Vector2 (0.93f, 1.01f);
				tps.skew = new Vector2 (-36.99f, -37.61f);
				tps.rotation = -37.61f ;
				tpsList.Add (tps);
				
				// The mouth's skew x flips back past its rotation: -40.54 against -37.61, a gap of
				// 2.93.
				tps = new TPSprite ();
				tps.infoName = "_red_mouth_u.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-29.5f, 630.25f);
				tps.scale = new Vector2 (0.93f, 1.01f);
				tps.skew = new Vector2 (-40.54f, -37.61f);
				tps.rotation = -37.61f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (129.85f, 553.75f);
				tps.scale = new Vector2 (0.93f, 0.73f);
				tps.skew = new Vector2 (-47.15f, -16.81f);
				tps.rotation = -16.81f ;
				tpsList.Add (tps);
				
				// _Red_Foot.png's x scale goes from 0.88 to 0.89 and stays there through frame 49.
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (174.2f, 546.65f);
				tps.scale = new Vector2 (0.89f, 0.86f);
				tps.skew = new Vector2 (-18.81f, -18.81f);
				tps.rotation = -18.81f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (179.6f, 664.25f);
				tps.scale = new Vector2 (0.82f, 0.82f);
				tps.skew = new Vector2 (-109.33f, 70.67f);
				tps.rotation = 70.67f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_arm4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (74.4f, 637.6f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (20.06f, 20.06f);
				tps.rotation = 20.06f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (217.95f, 639.5f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-87.74f, 92.26f);
				tps.rotation = 92.26f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Blanket2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (425.75f, 487.05f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Blanket1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (92.15f, 453.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_BedFront.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (308.15f, 563.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (217.95f, 639.5f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-87.74f, 92.26f);
				tps.rotation = 92.26f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Stol.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-358.8f, 595.35f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				// The first snore entry reaches y 912.3 and scale 0.73, still turning back, now at
				// 15.3.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.1f , 912.3f);
				tps.scale = new Vector2 (0.73f, 0.73f);
				tps.skew = new Vector2 (15.3f, 15.3f );
				tps.rotation = 15.3f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (46.75f , 792.05f);
				tps.scale = new Vector2 (0.51f, 0.51f);
				tps.skew = new Vector2 (20.79f, 20.79f );
				tps.rotation = 20.79f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (259.65f , 1165.8f);
				tps.scale = new Vector2 (1.3f, 1.3f);
				tps.skew = new Vector2 (1.56f, 1.56f );
				tps.rotation = 1.55f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (196.9f , 1046.6f);
				tps.scale = new Vector2 (1.21f, 1.21f);
				tps.skew = new Vector2 (3.76f, 3.76f );
				tps.rotation = 3.76f;
				tpsList.Add (tps);
				
				af.sprites = tpsList.ToArray ();
				frames[46] = af;
				break;
		// Frame 47 is close to frame 46, except that _red_earBack.png's scale goes from 0.86 to
		// 0.87. The head reaches -37.86 and the tail 18.28.
		case 47:
				af = new CFlashAnimationFrame();
				tpsList.Clear();
				tps = new TPSprite ();
				tps.infoName = "_BG.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (0, 767.7f);
				tps.scale = new Vector2 (20.78f, 12.65f);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_SpotLight.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-12.05f, 469.55f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Shadow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-11.5f, 460.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_BedBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (82.45f, 624.5f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.35f, 658.95f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_BedMid.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (119.2f, 602.4f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// The second pillow's skew is down to -0.02, at x -3.6.
				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.6f, 659.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (-0.02f, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_red_arm5.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (18.85f, 586.8f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (62.91f, 62.91f);
				tps.rotation = 62.91f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Tail.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (190.45f, 614.35f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (18.28f, 18.28f);
				tps.rotation = 18.28f;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_red_ear2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-60.45f, 683.75f);
				tps.scale = new Vector2 (0.85f, 0.85f);
				tps.skew = new Vector2 (-37.07f, -37.07f);
				tps.rotation = -37.07f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Body1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (137.8f, 616.2f);
				tps.scale = new Vector2 (0.65f, 0.78f);
				tps.skew = new Vector2 (-62.19f, -71.93f);
				tps.rotation = -71.93f;
				tpsList.Add (tps);
				
				// _red_earBack.png keeps the new 0.87 scale through frame 49 while turning to
				// -29.32.
				tps = new TPSprite ();
				tps.infoName = "_red_earBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-16.9f, 720.9f);
				tps.scale = new Vector2 (0.87f, 0.87f);
				tps.skew = new Vector2 (-29.32f, -29.32f);
				tps.rotation = -29.32f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_skull2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-124.05f, 670.95f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-37.86f, -37.86f);
				tps.rotation = -37.86f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-54f, 649.15f);
				tps.scale = new Vector2 (0.59f, 0.72f);
				tps.skew = new Vector2 (-37.86f, -37.86f);
				tps.rotation = -37.86f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-16.55f, 690.3f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-37.86f, -37.86f);
				tps.rotation = -37.86f ;
				tpsList.Add (tps);
				
				// The nose keeps its 0.93 by 1.01 scale from frame 46 and follows the skull to
				// -37.86.
				tps = new TPSprite ();
				tps.infoName = "_nose.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-22.95f, 645.6f);
				tps.scale = new Vector2 (0.93f, 1.01f);
				tps.skew = new Vector2 (-37.25f, -37.86f);
				tps.rotation = -37.86f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_mouth_u.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-29.35f, 629.9f);
				tps.scale = new Vector2 (0.93f, 1.01f);
				tps.skew = new Vector2 (-40.8f, -37.86f);
				tps.rotation = -37.86f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (129.95f, 554f);
				tps.scale = new Vector2 (0.93f, 0.73f);
				tps.skew = new Vector2 (-47.11f, -16.82f);
				tps.rotation = -16.82f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (174.1f, 546.75f);
				tps.scale = new Vector2 (0.89f, 0.86f);
				tps.skew = new Vector2 (-19.06f, -19.06f);
				tps.rotation = -19.06f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (179.8f, 664.5f);
				tps.scale = new Vector2 (0.82f, 0.82f);
				tps.skew = new Vector2 (-109.3f, 70.7f);
				tps.rotation = 70.7f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_arm4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (74.35f, 637.85f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (20.06f, 20.06f);
				tps.rotation = 20.06f;
				tpsList.Add (tps);
				
				// _Red_Foot2.png turns to 92.3, with skew (-87.7, 92.3), and sits at (218.05,
				// 639.45).
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (218.05f, 639.45f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-87.7f, 92.3f);
				tps.rotation = 92.3f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Blanket2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (425.75f, 487.05f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Blanket1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (92.15f, 453.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_BedFront.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (308.15f, 563.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (218.05f, 639.45f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-87.7f, 92.3f);
				tps.rotation = 92.3f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Stol.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-358.8f, 595.35f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				// The first snore entry is at (-4.35, 918.75), scale 0.74, rotation 15.03.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-4.35f , 918.75f);
				tps.scale = new Vector2 (0.74f, 0.74f);
				tps.skew = new Vector2 (15.03f, 15.03f );
				tps.rotation = 15.03f;
				tpsList.Add (tps);
				
				// The small snore entry climbs to 798 and grows to 0.52, drifting left to x 44.2.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (44.2f , 798f);
				tps.scale = new Vector2 (0.52f, 0.52f);
				tps.skew = new Vector2 (20.53f, 20.53f );
				tps.rotation = 20.53f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (260.6f , 1172.1f);
				tps.scale = new Vector2 (1.3f, 1.3f);
				tps.skew = new Vector2 (1.53f, 1.53f );
				tps.rotation = 1.53f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (201.75f , 1050.8f);
				tps.scale = new Vector2 (1.22f, 1.22f);
				tps.skew = new Vector2 (3.54f, 3.54f );
				tps.rotation = 3.54f;
				tpsList.Add (tps);
				
				af.sprites = tpsList.ToArray ();
				frames[47] = af;
				break;
		// Frame 48 closes the mouth: _red_mouth_closed.png replaces _red_mouth_u.png at (-23.6,
		// 634), scaled 0.8 by 0.93. It is the one head part in this frame not turned with the
		// skull (-32.58 against -38.12). Its skew x, -34.77, is the same value the nose uses in
		// this frame.
		case 48:
				af = new CFlashAnimationFrame();
				tpsList.Clear();
				tps = new TPSprite ();
				tps.infoName = "_BG.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (0, 767.7f);
				tps.scale = new Vector2 (20.78f, 12.65f);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_SpotLight.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-12.05f, 469.55f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Shadow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-11.5f, 460.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_BedBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (82.45f, 624.5f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.35f, 658.95f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_BedMid.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (119.2f, 602.4f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// The second pillow is at x -3.7, and its skew has shrunk to -0.01.
				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.7f, 659.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (-0.01f, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_red_arm5.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (18.95f, 586.7f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (62.71f, 62.71f);
				tps.rotation = 62.71f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Tail.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (190.45f, 614.45f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (18.78f, 18.78f);
				tps.rotation = 18.78f;
				tpsList.Add (tps);

				// _red_ear2.png grows from 0.85 to 0.86 and turns to -37.63, a smaller step (0.56)
				// than in the frames before it.
				tps = new TPSprite ();
				tps.infoName = "_red_ear2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-60.65f, 683.25f);
				tps.scale = new Vector2 (0.86f, 0.86f);
				tps.skew = new Vector2 (-37.63f, -37.63f);
				tps.rotation = -37.63f;
				tpsList.Add (tps);
				
				// _red_Body1.png reaches 0.66 by 0.78, its final scale in these frames.
				tps = new TPSprite ();
				tps.infoName = "_red_Body1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (138.1f, 616.35f);
				tps.scale = new Vector2 (0.66f, 0.78f);
				tps.skew = new Vector2 (-62.19f, -71.96f);
				tps.rotation = -71.96f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_earBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-17.3f, 720.6f);
				tps.scale = new Vector2 (0.87f, 0.87f);
				tps.skew = new Vector2 (-30.09f, -30.09f);
				tps.rotation = -30.09f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_skull2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-124.1f, 670.25f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-38.12f, -38.12f);
				tps.rotation = -38.12f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-54.05f, 648.8f);
				tps.scale = new Vector2 (0.59f, 0.72f);
				tps.skew = new Vector2 (-38.12f, -38.12f);
				tps.rotation = -38.12f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-16.75f, 690.1f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-38.12f, -38.12f);
				tps.rotation = -38.12f ;
				tpsList.Add (tps);
				
				// The nose returns to 0.93 in both directions and moves 1 left, to x -23.95, after
				// its two taller frames.
				tps = new TPSprite ();
				tps.infoName = "_nose.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-23.95f, 644.3f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-34.77f, -38.12f);
				tps.rotation = -38.12f ;
				tpsList.Add (tps);
				
				// First use of _red_mouth_closed.png. Its rotation of -32.58 is set apart from the
				// skull's -38.12 here, and only in frame 49 does it follow the skull.
				tps = new TPSprite ();
				tps.infoName = "_red_mouth_closed.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-23.6f, 634f);
				tps.scale = new Vector2 (0.8f, 0.93f);
				tps.skew = new Vector2 (-34.77f, -32.58f);
				tps.rotation = -32.58f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (129.9f, 554.1f);
				tps.scale = new Vector2 (0.93f, 0.73f);
				tps.skew = new Vector2 (-46.88f, -16.82f);
				tps.rotation = -16.82f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (174.05f, 546.85f);
				tps.scale = new Vector2 (0.89f, 0.86f);
				tps.skew = new Vector2 (-19.31f, -19.31f);
				tps.rotation = -19.31f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (179.8f, 664.55f);
				tps.scale = new Vector2 (0.82f, 0.82f);
				tps.skew = new Vector2 (-109.27f, 70.73f);
				tps.rotation = 70.73f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_arm4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (74.4f, 638.25f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (20.07f, 20.07f);
				tps.rotation = 20.07f;
				tpsList.Add (tps);
				
				// Here rotation is 92.52 while skew y is 92.53. The skew x of -87.47 keeps the
				// exact 180 gap to skew y, and the second copy of this entry repeats all three
				// values.
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (217.95f, 639.45f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-87.47f, 92.53f);
				tps.rotation = 92.52f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Blanket2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (425.75f, 487.05f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Blanket1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (92.15f, 453.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_BedFront.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (308.15f, 563.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (217.95f, 639.45f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-87.47f, 92.53f);
				tps.rotation = 92.52f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Stol.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-358.8f, 595.35f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				// The first snore entry rises 6.35 to 925.1 and grows to 0.76.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-5.55f, 925.1f);
				tps.scale = new Vector2 (0.76f , 0.76f);
				tps.skew = new Vector2 (14.77f, 14.77f );
				tps.rotation = 14.77f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (40.8f , 803.6f);
				tps.scale = new Vector2 (0.53f, 0.53f);
				tps.skew = new Vector2 (20.08f, 20.08f );
				tps.rotation = 20.08f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (261.45f , 1178.3f);
				tps.scale = new Vector2 (1.31f, 1.31f);
				tps.skew = new Vector2 (1.31f, 1.31f );
				tps.rotation = 1.31f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (206.3f , 1055.15f);
				tps.scale = new Vector2 (1.22f, 1.22f);
				tps.skew = new Vector2 (3.51f, 3.51f );
				tps.rotation = 3.51f;
				tpsList.Add (tps);
				
				af.sprites = tpsList.ToArray ();
				frames[48] = af;
				break;
		// Frame 49 is the last frame built here. The closed mouth now turns with the skull at
		// -38.47, as do the nose, the eyes and _red_ear2.png. The second pillow loses its skew
		// entirely, and the four snore entries stand at y 931.5, 808.95, 1184.5 and 1059.8.
		case 49:
				af = new CFlashAnimationFrame();
				tpsList.Clear();
				tps = new TPSprite ();
				tps.infoName = "_BG.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (0, 767.7f);
				tps.scale = new Vector2 (20.78f, 12.65f);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_SpotLight.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-12.05f, 469.55f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Shadow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-11.5f, 460.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_BedBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (82.45f, 624.5f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.35f, 658.95f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_BedMid.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (119.2f, 602.4f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				// The second pillow's skew is 0 here, so both pillow entries are unskewed, though
				// this one sits 0.45 left of and 0.35 above the first.
				tps = new TPSprite ();
				tps.infoName = "_Pillow.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-3.8f, 659.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_red_arm5.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (18.85f, 586.65f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (62.69f, 62.69f);
				tps.rotation = 62.69f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Tail.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (190.45f, 614.65f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (19.24f, 19.24f);
				tps.rotation = 19.24f;
				tpsList.Add (tps);

				tps = new TPSprite ();
				tps.infoName = "_red_ear2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-60.8f, 682.75f);
				tps.scale = new Vector2 (0.86f, 0.86f);
				tps.skew = new Vector2 (-38.47f, -38.47f);
				tps.rotation = -38.47f;
				tpsList.Add (tps);
				
				// _red_Body1.png's skew x moves for the only time in these frames, to -62.16,
				// while its rotation reaches -72.07.
				tps = new TPSprite ();
				tps.infoName = "_red_Body1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (138.35f, 616.6f);
				tps.scale = new Vector2 (0.66f, 0.78f);
				tps.skew = new Vector2 (-62.16f, -72.07f);
				tps.rotation = -72.07f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_earBack.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-17.65f, 720.15f);
				tps.scale = new Vector2 (0.87f, 0.87f);
				tps.skew = new Vector2 (-31.01f, -31.01f);
				tps.rotation = -31.01f;
				tpsList.Add (tps);
				
				// The skull finishes at -38.47, a step of 0.35 from frame 48, at (-124.55,
				// 669.15).
				tps = new TPSprite ();
				tps.infoName = "_red_skull2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-124.55f, 669.15f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-38.47f, -38.47f);
				tps.rotation = -38.47f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-54.2f, 648.15f);
				tps.scale = new Vector2 (0.59f, 0.72f);
				tps.skew = new Vector2 (-38.47f, -38.47f);
				tps.rotation = -38.47f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_Eye1Sleep.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-17.1f, 689.75f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-38.47f, -38.47f);
				tps.rotation = -38.47f ;
				tpsList.Add (tps);
				
				// Every transform value of the nose equals -38.47 here, in both skew components
				// and rotation.
				tps = new TPSprite ();
				tps.infoName = "_nose.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-23.15f, 644.55f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-38.47f, -38.47f);
				tps.rotation = -38.47f ;
				tpsList.Add (tps);
				
				// The closed mouth is now scaled 0.93 both ways, 3 further right and 5 higher than
				// in frame 48 (-20.6, 639), and turned with the skull.
				tps = new TPSprite ();
				tps.infoName = "_red_mouth_closed.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-20.6f, 639f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-38.47f, -38.47f);
				tps.rotation = -38.47f ;
				tpsList.Add (tps);
				
				// The first leg's rotation moves 0.17 to -16.99, after staying between -16.79 and
				// -16.82 from frames 40 to 48.
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (130f, 554.15f);
				tps.scale = new Vector2 (0.93f, 0.73f);
				tps.skew = new Vector2 (-46.67f, -16.99f);
				tps.rotation = -16.99f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (173.9f, 547f);
				tps.scale = new Vector2 (0.89f, 0.86f);
				tps.skew = new Vector2 (-19.67f, -19.67f);
				tps.rotation = -19.67f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_leg4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (179.85f, 664.75f);
				tps.scale = new Vector2 (0.82f, 0.82f);
				tps.skew = new Vector2 (-109.15f, 70.85f);
				tps.rotation = 70.85f ;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_red_arm4.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (74.4f, 638.6f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (20.18f, 20.18f);
				tps.rotation = 20.18f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (217.95f, 639.4f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-87.24f, 92.76f);
				tps.rotation = 92.76f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Blanket2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (425.75f, 487.05f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Blanket1.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (92.15f, 453.8f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_BedFront.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (308.15f, 563.3f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Red_Foot2.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (217.95f, 639.4f);
				tps.scale = new Vector2 (0.93f, 0.93f);
				tps.skew = new Vector2 (-87.24f, 92.76f);
				tps.rotation = 92.76f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_Stol.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-358.8f, 595.35f);
				tps.scale = new Vector2 (1, 1);
				tps.skew = new Vector2 (0, 0);
				tps.rotation = 0;
				tpsList.Add (tps);
				
				// The first snore entry ends at (-6.3, 931.5), scale 0.77, rotation 14.32.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (-6.3f , 931.5f);
				tps.scale = new Vector2 (0.77f, 0.77f);
				tps.skew = new Vector2 (14.32f, 14.32f );
				tps.rotation = 14.32f;
				tpsList.Add (tps);
				
				// The small snore entry ends at (36.95, 808.95), scale 0.55.
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (36.95f , 808.95f);
				tps.scale = new Vector2 (0.55f, 0.55f);
				tps.skew = new Vector2 (19.81f, 19.81f );
				tps.rotation = 19.81f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (262.1f , 1184.5f);
				tps.scale = new Vector2 (1.31f, 1.31f);
				tps.skew = new Vector2 (1.28f, 1.28f );
				tps.rotation = 1.28f;
				tpsList.Add (tps);
				
				tps = new TPSprite ();
				tps.infoName = "_snoreZzz.png";
				tps.info = getSpriteInfo (tps.infoName);
				tps.position = new Vector2 (210.65f , 1059.8f);
				tps.scale = new Vector2 (1.23f, 1.23f);
				tps.skew = new Vector2 (3.3f, 3.3f );
				tps.rotation = 3.3f;
				tpsList.Add (tps);
				
				// As in every case, the array is built only after all 31 entries are added, so a
				// sprite added after this line would not reach frames[49].
				af.sprites = tpsList.ToArray ();
				// Stored under 49, the highest index this method writes.
				frames[49] = af;
				// Ends the last case. Nothing follows the switch, so the method returns straight
				// after whichever case ran, or at once for a number with no case.
				break;
		}
	}
}
