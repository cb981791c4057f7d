/*
 * Builds the sprite layout for frames 50 through 59 of a frame-by-frame animation, one frame per
 * call, and stores it in the class's frames collection. FillFrame5 switches on the requested
 * number. The matching case creates a CFlashAnimationFrame and appends TPSprite entries to a
 * scratch list in a fixed order, resolving each entry's info through getSpriteInfo from the name
 * it was just given. It then copies the list into the frame's sprites array and writes the frame
 * to frames at the index equal to the case label. Numbers outside 50 to 59 match no case and leave
 * frames untouched.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class FenlatiaSleepanim : MonoBehaviour{
#region fames 50-59
	/// <summary>
	/// Takes a frame number and returns nothing; its only effect is the assignment into frames at
	/// the end of the matching case. Every call builds fresh objects, so calling it twice with 53
	/// constructs a second CFlashAnimationFrame with 31 new entries and replaces what frames[53]
	/// held. There is no range check and no error path: a call with 49, 60 or a negative number
	/// runs no case and returns without storing anything, and the caller gets no sign that nothing
	/// was stored.
	/// </summary>
	void FillFrame5 (int framenum){
		// Stays null until a case assigns it. When framenum matches no case it is never read, so a
		// null frame is never written into frames.
		CFlashAnimationFrame frame = null;
		// Holds the entry currently being filled in. Every block assigns a newly constructed
		// TPSprite before setting its fields, so no two entries in a frame are the same instance.
		// That holds even where two entries carry identical values, as the two _Red_Foot2 entries
		// in each case do.
		TPSprite sprite = null;
		// Scratch buffer created on every call. The frame keeps the array that ToArray returns,
		// which is a separate array holding the list's elements in order. The list itself is not
		// kept once the method returns.
		List<TPSprite> list = new List<TPSprite>();



	// Dispatch on the requested frame number. There are ten labels, 50 to 59, and no default
	// branch, so framenum 60, for example, skips the whole switch. Each case ends with break, so
	// one case at most runs per call, and each case writes only the frames slot matching its own
	// label. A new frame needs a case whose label, frames index and content agree.
	switch( framenum ){
		// Frame 50 appends 31 entries, which become indices 0 to 30 of frame.sprites. In order
		// they are: background, _SpotLight, _Shadow, bed and pillow parts, the _red_ and _Red_
		// body parts, both blankets, _BedFront, a second _Red_Foot2, _Stol and four _snoreZzz
		// copies. The later cases keep this order and these names except at index 16, the mouth,
		// which here is _red_mouth_closed.
		case 50: // sleepanim5_50.png
			// A new frame object for this case. Nothing built by an earlier call is modified; the
			// previous object at this index is simply replaced by the assignment at the end of the
			// case.
			frame = new CFlashAnimationFrame();
			// Empties the scratch list before entries are appended. The list is created at the top
			// of every call and only one case runs, so it is already empty at this point in each
			// case.
			list.Clear();
			sprite = new TPSprite();
			// The lookup on the next line reads infoName, so the name has to be assigned first.
			// Swapping the two lines would pass whatever infoName holds on a freshly constructed
			// TPSprite instead of _BG.png. Every block below repeats this name-then-lookup order.
			sprite.infoName = "_BG.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// The background carries the largest scale in the frame, 20.78 horizontally and 12.65
			// vertically, so its two axes are stretched by different factors. Its position, scale,
			// skew and rotation are identical in all ten cases. The same holds for _SpotLight,
			// _Shadow, _BedBack, the first _Pillow, _BedMid, both blankets, _BedFront and _Stol,
			// so only the remaining entries change from frame to frame.
			sprite.position 	= new Vector2(0f, 767.7f);
			sprite.scale 	= new Vector2(20.78f, 12.65f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_SpotLight.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-12.05f, 469.55f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_Shadow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// _Shadow is offset from _SpotLight by 0.55 in x (-12.05 to -11.5) and by 8.75 in y
			// (469.55 to 460.8). Both stay unscaled, unskewed and unrotated, and both keep these
			// positions in every case.
			sprite.position 	= new Vector2(-11.5f, 460.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
		
			sprite = new TPSprite();
			// The bed and pillow entries are appended as _BedBack, _Pillow, _BedMid, then a second
			// _Pillow, so _BedMid sits at index 5 between the two pillow entries. ToArray keeps
			// the Add order, so moving any block changes the index at which its sprite appears in
			// frame.sprites.
			sprite.infoName = "_BedBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(82.45f, 624.5f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-3.35f, 658.95f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedMid.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(119.2f, 602.4f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// The second _Pillow entry has x -3.9 against -3.35 for the first, 0.55 further
			// negative, and skew.x 0.01 where the first has 0. Unlike the first, it moves across
			// the cases. Its x reaches -4.65 and its skew.x 0.27 by frame 59, and from frame 55 on
			// its scale.x is 0.99 instead of 1.
			sprite.position 	= new Vector2(-3.9f, 659.3f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0.01f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm5.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(18.9f, 586.9f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(62.92f, 62.92f);
			// _red_arm5 uses equal skew components and repeats them as its rotation, 62.92 three
			// times. In this frame _red_Tail, _red_arm4, _Red_Foot and the four _snoreZzz entries
			// follow the same pattern. Across frames 50 to 59 this value only grows slightly, from
			// 62.92 to 63.71, a total change of 0.79.
			sprite.rotation	= 62.92f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Tail.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(190.45f, 614.65f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(20.53f, 20.53f);
			// The tail's shared skew and rotation grow in every case, from 20.53 here to 28.31 in
			// frame 59, 7.78 in all. The per-frame steps shrink from 1.05 and 1.22 to 0.51 for the
			// last step. Its position moves by at most 0.15 in x and 0.15 in y over the same
			// frames.
			sprite.rotation	= 20.53f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_ear2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-60.9f, 682.25f);
			// _red_ear2 is scaled 0.86 here and 0.85 in every later case. Its rotation creeps from
			// -38.58 to -38.86, a change of only 0.28 over the ten frames.
			sprite.scale 	= new Vector2(0.86f, 0.86f);
			sprite.skew 		= new Vector2(-38.58f, -38.58f);
			sprite.rotation	= -38.58f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Body1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(138.25f, 617.7f);
			sprite.scale 	= new Vector2(0.67f, 0.78f);
			// Unlike most character entries, _red_Body1 has unequal skew components, -62.19 and
			// -72.44, a gap of 10.25, and its rotation copies skew.y. Across the cases skew.x
			// stays at -62.19 while skew.y runs to -74.18, widening the gap to 11.99. Over the
			// same span scale.x grows from 0.67 to 0.73 with scale.y fixed at 0.78, and y rises
			// from 617.7 to 624.4.
			sprite.skew 		= new Vector2(-62.19f, -72.44f);
			sprite.rotation	= -72.44f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_earBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-17.9f, 719.85f);
			// _red_earBack is scaled 0.87 here and in frame 51, and 0.86 from frame 52 on. Its
			// rotation moves from -31.1 to -32.11 by frame 59.
			sprite.scale 	= new Vector2(0.87f, 0.87f);
			sprite.skew 		= new Vector2(-31.1f, -31.1f);
			sprite.rotation	= -31.1f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_skull2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-124.25f, 668.7f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-38.62f, -38.61f);
			// The skull's two skew values differ by 0.01 here (-38.62 and -38.61), and rotation
			// takes the second. Across the cases its rotation goes -38.61, -38.85, -39.08, -39.12,
			// -39.34, -39.38, -39.6, -39.62, -39.84, -39.86. The steps alternate between about
			// 0.22 and 0.02 to 0.04. Both _red_Eye1Sleep entries and the mouth entry carry a
			// rotation within 0.01 of the skull's in every case.
			sprite.rotation	= -38.61f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-53.95f, 647.85f);
			// The first _red_Eye1Sleep entry is scaled non-uniformly, 0.59 by 0.72, in every case.
			// The second, below, uses the same name but a uniform 0.93, so the two are told apart
			// only by transform. getSpriteInfo is called separately for each with the same name.
			sprite.scale 	= new Vector2(0.59f, 0.72f);
			sprite.skew 		= new Vector2(-38.62f, -38.61f);
			sprite.rotation	= -38.61f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-17f, 689.55f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-38.62f, -38.62f);
			// Here skew is -38.62 on both axes while rotation is -38.61. Rotation is a separate
			// field from skew, so the code does not tie the two values together; whichever the
			// consumer of TPSprite reads decides which one matters.
			sprite.rotation	= -38.61f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_nose.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-22.9f, 644.45f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			// In frame 50 the nose's skew components are equal. From frame 51 on they split, with
			// skew.x following the head and rotation following skew.y. The gap grows from 1.28 in
			// frame 51 to 4.35 in frame 59.
			sprite.skew 		= new Vector2(-38.62f, -38.62f);
			sprite.rotation	= -38.61f;
			list.Add(sprite); 

			sprite = new TPSprite();
			// Index 16 is the only slot whose name changes between cases. The sequence runs
			// _red_mouth_closed, _red_mouth_a2 twice, _red_mouth_a twice, _red_mouth4 twice,
			// _red_mouth5 twice, then _red_mouth6. Its x moves with the name, from -20.35 here to
			// 3.75 in frame 59.
			sprite.infoName = "_red_mouth_closed.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-20.35f, 638.9f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-38.62f, -38.62f);
			sprite.rotation	= -38.61f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(130f, 554.25f);
			sprite.scale 	= new Vector2(0.93f, 0.73f);
			sprite.skew 		= new Vector2(-46.86f, -17.05f);
			// First _red_leg4 entry, scaled 0.93 by 0.73 in every case. Its skew components differ
			// by 29.81 here (-46.86 against -17.05) and by 29.82 in frame 59 (-48.12 against
			// -18.3). The pair rotates together by about 1.25 while their difference stays nearly
			// constant.
			sprite.rotation	= -17.05f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(173.8f, 547.2f);
			// _Red_Foot starts at a scale of 0.89 by 0.86; scale.x drops to 0.88 from frame 52 on.
			// Its shared skew and rotation fall from -20.08 to -23.57 across the ten cases, a
			// total of 3.49.
			sprite.scale 	= new Vector2(0.89f, 0.86f);
			sprite.skew 		= new Vector2(-20.08f, -20.08f);
			sprite.rotation	= -20.08f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(180.3f, 665.6f);
			sprite.scale 	= new Vector2(0.82f, 0.82f);
			// The second _red_leg4 entry has skew.y exactly 180 more than skew.x: -108.28 + 180 =
			// 71.72. That 180 gap holds in every case in this method, with rotation equal to
			// skew.y. By frame 59 the pair is -103.03 and 76.97, again 180 apart.
			sprite.skew 		= new Vector2(-108.28f, 71.72f);
			sprite.rotation	= 71.72f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(74.35f, 639.9f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(20.07f, 20.07f);
			// _red_arm4 barely turns, 20.07 here and 20.04 by frame 59. Its y climbs from 639.9 to
			// 648.05, a rise of 8.15 over the ten frames.
			sprite.rotation	= 20.07f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(217.95f, 639.4f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-86.69f, 93.31f);
			// _Red_Foot2 also keeps skew.y exactly 180 above skew.x: -86.69 + 180 = 93.31,
			// repeated as rotation. Over the cases the pair moves to -82.21 and 97.79, a turn of
			// 4.48 on both components. That keeps the 180 gap in every frame.
			sprite.rotation	= 93.31f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// _Blanket2 is appended at index 22, after all the body entries up to the first
			// _Red_Foot2. Its transform is fixed at (425.75, 487.05), unscaled and unrotated, in
			// all ten cases.
			sprite.position 	= new Vector2(425.75f, 487.05f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// _Blanket1 follows at index 23 with its own fixed position (92.15, 453.8), unchanged
			// in every case.
			sprite.position 	= new Vector2(92.15f, 453.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedFront.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// _BedFront is index 24, placed after both blankets in the list. Its transform never
			// changes across the cases.
			sprite.position 	= new Vector2(308.15f, 563.3f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// A second _Red_Foot2 entry at index 25 with the same name and the same position,
			// scale, skew and rotation as the one at index 21. In every case the two copies carry
			// identical values; only their place in the list differs, this one coming after the
			// blankets and _BedFront. Any change to one copy's numbers needs the same change in
			// the other to keep them matching.
			sprite.position 	= new Vector2(217.95f, 639.4f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-86.69f, 93.31f);
			sprite.rotation	= 93.31f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Stol.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// _Stol sits at x -358.8, the most negative x in the frame, and does not move in any
			// case.
			sprite.position 	= new Vector2(-358.8f, 595.35f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// The first of four _snoreZzz entries, all using one name and one getSpriteInfo lookup
			// each. Across the cases this copy's y rises from 937.85 to 985.35, 47.5 in all, with
			// steps shrinking from 6.45 to 3.75. Its x moves from -6.7 to 23 and its scale from
			// 0.78 to 0.89, while rotation falls from 14.05 to 11.31.
			sprite.position 	= new Vector2(-6.7f, 937.85f);
			sprite.scale 	= new Vector2(0.78f, 0.78f);
			sprite.skew 		= new Vector2(14.05f, 14.05f);
			sprite.rotation	= 14.05f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(32.8f, 814.15f);
			// The second _snoreZzz copy is the smallest, 0.56 here and 0.67 by frame 59. It drifts
			// the other way in x, from 32.8 to -0.25, by steps of about 3 to 4.2. Its y rises from
			// 814.15 to 860.7.
			sprite.scale 	= new Vector2(0.56f, 0.56f);
			sprite.skew 		= new Vector2(19.55f, 19.55f);
			sprite.rotation	= 19.55f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(262.45f, 1190.9f);
			// The third copy is the largest and highest, scaled 1.32 at y 1190.9. Its y rises by
			// about 6.1 to 6.35 per frame until the last step of 5.8, reaching 1246.55. Its
			// near-zero rotation shrinks from 1.25 to 0.06.
			sprite.scale 	= new Vector2(1.32f, 1.32f);
			sprite.skew 		= new Vector2(1.25f, 1.25f);
			sprite.rotation	= 1.25f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(214.8f, 1064.55f);
			// The fourth copy starts at (214.8, 1064.55) with scale 1.23 and ends at (242.95,
			// 1113.85) with scale 1.27. That is a rise of 49.3 in y, with steps growing from 4.9
			// to about 5.9.
			sprite.scale 	= new Vector2(1.23f, 1.23f);
			sprite.skew 		= new Vector2(3.27f, 3.27f);
			sprite.rotation	= 3.27f;
			list.Add(sprite); 
			// ToArray copies the 31 entries into a new array in Add order. The frame therefore
			// holds its own array, and the list can be reused without altering it.
			frame.sprites = list.ToArray();
			// The index must equal the case label. Writing this frame to any other slot would
			// overwrite a different frame and leave slot 50 as it was.
			frames[50] = frame;
			// Ends the case so that no later case's construction runs on the same call.
			break;
		// Frame 51 changes only the moving entries. The mouth becomes _red_mouth_a2, the nose's
		// skew splits into -38.85 and -37.57, and every _snoreZzz copy shifts, the first rising
		// 6.45 in y from 937.85 to 944.3. The fixed scenery entries repeat frame 50's values
		// exactly.
		case 51: // sleepanim5_51.png
			frame = new CFlashAnimationFrame();
			list.Clear();
			sprite = new TPSprite();
			sprite.infoName = "_BG.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(0f, 767.7f);
			sprite.scale 	= new Vector2(20.78f, 12.65f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_SpotLight.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-12.05f, 469.55f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_Shadow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-11.5f, 460.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
		
			sprite = new TPSprite();
			sprite.infoName = "_BedBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(82.45f, 624.5f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-3.35f, 658.95f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedMid.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(119.2f, 602.4f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-3.95f, 659.3f);
			sprite.scale 	= new Vector2(1f, 1f);
			// The second pillow's x steps from -3.9 to -3.95 and its skew.x from 0.01 to 0.02. The
			// first _Pillow entry above stays at -3.35 with no skew.
			sprite.skew 		= new Vector2(0.02f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm5.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(18.85f, 586.9f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(62.95f, 62.95f);
			sprite.rotation	= 62.95f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Tail.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(190.45f, 614.55f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(21.58f, 21.58f);
			// Tail rotation 21.58, up 1.05 from frame 50's 20.53.
			sprite.rotation	= 21.58f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_ear2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-61.05f, 681.85f);
			sprite.scale 	= new Vector2(0.85f, 0.85f);
			sprite.skew 		= new Vector2(-38.6f, -38.6f);
			sprite.rotation	= -38.6f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Body1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(138.3f, 618.75f);
			sprite.scale 	= new Vector2(0.68f, 0.78f);
			sprite.skew 		= new Vector2(-62.19f, -72.7f);
			// _red_Body1's rotation moves to -72.7 while skew.x stays -62.19, a gap of 10.51.
			// Scale.x is 0.68, up 0.01.
			sprite.rotation	= -72.7f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_earBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-18.2f, 719.65f);
			sprite.scale 	= new Vector2(0.87f, 0.87f);
			sprite.skew 		= new Vector2(-31.34f, -31.34f);
			sprite.rotation	= -31.34f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_skull2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-124.3f, 668.15f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-38.85f, -38.85f);
			sprite.rotation	= -38.85f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-54f, 647.55f);
			sprite.scale 	= new Vector2(0.59f, 0.72f);
			sprite.skew 		= new Vector2(-38.85f, -38.85f);
			sprite.rotation	= -38.85f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-17.2f, 689.35f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-38.85f, -38.85f);
			sprite.rotation	= -38.85f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_nose.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-24.55f, 646.1f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-38.85f, -37.57f);
			// The nose's skew components now differ: skew.x -38.85 matches the skull, while skew.y
			// and rotation are -37.57, a gap of 1.28. The nose is therefore turned 1.28 less than
			// the head in this frame.
			sprite.rotation	= -37.57f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_mouth_a2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// _red_mouth_a2 replaces _red_mouth_closed at index 16 and sits 4.25 further right
			// than frame 50's mouth (-20.35 to -16.1).
			sprite.position 	= new Vector2(-16.1f, 638.1f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-38.85f, -38.85f);
			sprite.rotation	= -38.85f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(130.05f, 554.25f);
			sprite.scale 	= new Vector2(0.93f, 0.73f);
			sprite.skew 		= new Vector2(-46.9f, -17.27f);
			sprite.rotation	= -17.27f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(173.55f, 547.6f);
			sprite.scale 	= new Vector2(0.89f, 0.86f);
			sprite.skew 		= new Vector2(-20.78f, -20.78f);
			sprite.rotation	= -20.78f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(180.85f, 666.15f);
			sprite.scale 	= new Vector2(0.82f, 0.82f);
			sprite.skew 		= new Vector2(-107.33f, 72.67f);
			// The 180 gap again: -107.33 + 180 = 72.67, up 0.95 in rotation from frame 50.
			sprite.rotation	= 72.67f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(74.15f, 641.2f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(20.06f, 20.06f);
			sprite.rotation	= 20.06f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(217.7f, 639.3f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-85.96f, 94.04f);
			// _Red_Foot2 is -85.96 and 94.04, with the same 180 gap and a turn of 0.73 from frame
			// 50. The copy at index 25 below repeats these numbers.
			sprite.rotation	= 94.04f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(425.75f, 487.05f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(92.15f, 453.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedFront.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(308.15f, 563.3f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// Same values as the _Red_Foot2 entry at index 21 in this case: (217.7, 639.3), skew
			// -85.96 and 94.04.
			sprite.position 	= new Vector2(217.7f, 639.3f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-85.96f, 94.04f);
			sprite.rotation	= 94.04f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Stol.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-358.8f, 595.35f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// First _snoreZzz copy now at y 944.3 with scale 0.79 and rotation 13.79, down 0.26
			// from frame 50.
			sprite.position 	= new Vector2(-6.75f, 944.3f);
			sprite.scale 	= new Vector2(0.79f, 0.79f);
			sprite.skew 		= new Vector2(13.79f, 13.79f);
			sprite.rotation	= 13.79f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(28.6f, 819.05f);
			sprite.scale 	= new Vector2(0.57f, 0.57f);
			sprite.skew 		= new Vector2(19.29f, 19.29f);
			sprite.rotation	= 19.29f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(262.5f, 1197.25f);
			sprite.scale 	= new Vector2(1.32f, 1.32f);
			sprite.skew 		= new Vector2(1.04f, 1.04f);
			sprite.rotation	= 1.04f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(218.75f, 1069.45f);
			sprite.scale 	= new Vector2(1.24f, 1.24f);
			sprite.skew 		= new Vector2(3.05f, 3.05f);
			sprite.rotation	= 3.05f;
			list.Add(sprite); 
			frame.sprites = list.ToArray();
			frames[51] = frame;
			break;
		// Frame 52 keeps _red_mouth_a2 from frame 51, only nudged from (-16.1, 638.1) to (-16.05,
		// 637.85). The nose's skew gap stays at 1.28 (-39.08 against -37.8), and _Red_Foot's
		// scale.x drops to 0.88.
		case 52: // sleepanim5_52.png
			frame = new CFlashAnimationFrame();
			list.Clear();
			sprite = new TPSprite();
			sprite.infoName = "_BG.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(0f, 767.7f);
			sprite.scale 	= new Vector2(20.78f, 12.65f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_SpotLight.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-12.05f, 469.55f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_Shadow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-11.5f, 460.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
		
			sprite = new TPSprite();
			sprite.infoName = "_BedBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(82.45f, 624.5f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-3.35f, 658.95f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedMid.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(119.2f, 602.4f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// Second pillow x is -4.05, a step of 0.1, while skew.x stays at 0.02 as in frame 51.
			sprite.position 	= new Vector2(-4.05f, 659.3f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0.02f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm5.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(18.8f, 587f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(63.18f, 63.18f);
			// _red_arm5 turns to 63.18, the largest single step of its run at 0.23.
			sprite.rotation	= 63.18f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Tail.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(190.55f, 614.6f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(22.8f, 22.8f);
			// Tail rotation 22.8, the largest per-frame step of the run at 1.22 (22.8 - 21.58).
			sprite.rotation	= 22.8f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_ear2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-61.15f, 681.5f);
			sprite.scale 	= new Vector2(0.85f, 0.85f);
			sprite.skew 		= new Vector2(-38.61f, -38.61f);
			sprite.rotation	= -38.61f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Body1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(138.2f, 619.75f);
			sprite.scale 	= new Vector2(0.69f, 0.78f);
			sprite.skew 		= new Vector2(-62.19f, -72.95f);
			// Body1 rotation -72.95 with scale.x 0.69; its y climbs to 619.75, 1.0 above frame 51.
			sprite.rotation	= -72.95f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_earBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-18.45f, 719.35f);
			// _red_earBack's scale drops from 0.87 to 0.86 here and stays there through frame 59.
			sprite.scale 	= new Vector2(0.86f, 0.86f);
			sprite.skew 		= new Vector2(-31.57f, -31.57f);
			sprite.rotation	= -31.57f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_skull2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-124.45f, 667.45f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.08f, -39.08f);
			sprite.rotation	= -39.08f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-54f, 647.2f);
			sprite.scale 	= new Vector2(0.59f, 0.72f);
			sprite.skew 		= new Vector2(-39.08f, -39.08f);
			sprite.rotation	= -39.08f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-17.35f, 689.1f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.08f, -39.08f);
			sprite.rotation	= -39.08f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_nose.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-24.55f, 645.85f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.08f, -37.8f);
			// Nose skew.x -39.08 follows the skull while skew.y and rotation are -37.8. The 1.28
			// gap equals the one in frame 51.
			sprite.rotation	= -37.8f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_mouth_a2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// Second consecutive frame using _red_mouth_a2, so the mouth name does not change
			// between 51 and 52.
			sprite.position 	= new Vector2(-16.05f, 637.85f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.08f, -39.08f);
			sprite.rotation	= -39.08f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(130.1f, 554.35f);
			sprite.scale 	= new Vector2(0.93f, 0.73f);
			sprite.skew 		= new Vector2(-47.12f, -17.31f);
			sprite.rotation	= -17.31f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(173.35f, 547.8f);
			sprite.scale 	= new Vector2(0.88f, 0.86f);
			sprite.skew 		= new Vector2(-21.28f, -21.28f);
			// _Red_Foot rotation -21.28, 0.5 past frame 51's -20.78.
			sprite.rotation	= -21.28f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(181.3f, 666.9f);
			sprite.scale 	= new Vector2(0.82f, 0.82f);
			sprite.skew 		= new Vector2(-106.77f, 73.23f);
			// Rotation 73.23 and skew.x -106.77, still exactly 180 apart.
			sprite.rotation	= 73.23f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(74.05f, 642.3f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(20.06f, 20.06f);
			sprite.rotation	= 20.06f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(217.55f, 639.3f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-85.24f, 94.76f);
			sprite.rotation	= 94.76f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(425.75f, 487.05f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(92.15f, 453.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedFront.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(308.15f, 563.3f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(217.55f, 639.3f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-85.24f, 94.76f);
			sprite.rotation	= 94.76f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Stol.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-358.8f, 595.35f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// First _snoreZzz copy at y 950.9, a step of 6.6, the largest step in its run; its x
			// begins moving toward positive values, -6.75 to -5.7.
			sprite.position 	= new Vector2(-5.7f, 950.9f);
			sprite.scale 	= new Vector2(0.81f, 0.81f);
			sprite.skew 		= new Vector2(13.53f, 13.53f);
			sprite.rotation	= 13.53f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(24.75f, 823.75f);
			sprite.scale 	= new Vector2(0.58f, 0.58f);
			sprite.skew 		= new Vector2(19.02f, 19.02f);
			sprite.rotation	= 19.02f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// Third copy at y 1203.55, 6.3 above frame 51, with scale 1.33.
			sprite.position 	= new Vector2(262.45f, 1203.55f);
			sprite.scale 	= new Vector2(1.33f, 1.33f);
			sprite.skew 		= new Vector2(1.01f, 1.01f);
			sprite.rotation	= 1.01f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(222.45f, 1074.65f);
			sprite.scale 	= new Vector2(1.24f, 1.24f);
			sprite.skew 		= new Vector2(3.02f, 3.02f);
			sprite.rotation	= 3.02f;
			list.Add(sprite); 
			frame.sprites = list.ToArray();
			frames[52] = frame;
			break;
		// Frame 53 switches the mouth to _red_mouth_a and widens the nose's skew gap to 2.53.
		// _red_earBack has skew -31.6 on both axes but rotation -31.61, a 0.01 difference between
		// the separate fields.
		case 53: // sleepanim5_53.png
			frame = new CFlashAnimationFrame();
			list.Clear();
			sprite = new TPSprite();
			sprite.infoName = "_BG.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(0f, 767.7f);
			sprite.scale 	= new Vector2(20.78f, 12.65f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_SpotLight.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-12.05f, 469.55f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_Shadow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-11.5f, 460.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
		
			sprite = new TPSprite();
			sprite.infoName = "_BedBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(82.45f, 624.5f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-3.35f, 658.95f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedMid.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(119.2f, 602.4f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-4.15f, 659.3f);
			sprite.scale 	= new Vector2(1f, 1f);
			// Second pillow x -4.15 and skew.x 0.03; both continue their steady drift.
			sprite.skew 		= new Vector2(0.03f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm5.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(18.9f, 587f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(63.21f, 63.21f);
			sprite.rotation	= 63.21f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Tail.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(190.5f, 614.6f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(23.81f, 23.81f);
			sprite.rotation	= 23.81f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_ear2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-61.25f, 681.15f);
			sprite.scale 	= new Vector2(0.85f, 0.85f);
			sprite.skew 		= new Vector2(-38.62f, -38.63f);
			// _red_ear2's skew is -38.62 and -38.63, and rotation takes the second value.
			sprite.rotation	= -38.63f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Body1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(138.15f, 620.65f);
			sprite.scale 	= new Vector2(0.69f, 0.78f);
			sprite.skew 		= new Vector2(-62.19f, -73.19f);
			sprite.rotation	= -73.19f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_earBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-18.6f, 719.25f);
			sprite.scale 	= new Vector2(0.86f, 0.86f);
			sprite.skew 		= new Vector2(-31.6f, -31.6f);
			// Rotation -31.61 against skew -31.6; the two fields are set independently.
			sprite.rotation	= -31.61f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_skull2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-124.35f, 667.25f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.12f, -39.12f);
			// Skull rotation -39.12, only 0.04 past frame 52, one of the short steps in its
			// alternating pattern.
			sprite.rotation	= -39.12f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-53.9f, 647.05f);
			sprite.scale 	= new Vector2(0.59f, 0.72f);
			sprite.skew 		= new Vector2(-39.12f, -39.12f);
			sprite.rotation	= -39.12f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-17.4f, 689f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.12f, -39.12f);
			sprite.rotation	= -39.12f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_nose.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-24.5f, 646.5f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.12f, -36.59f);
			// Nose skew.x -39.12 against skew.y -36.59 gives a 2.53 gap, double the 1.28 of frames
			// 51 and 52. Rotation again follows skew.y.
			sprite.rotation	= -36.59f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_mouth_a.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// _red_mouth_a appears at index 16 with x -14.25, 1.8 right of frame 52's
			// _red_mouth_a2 at -16.05.
			sprite.position 	= new Vector2(-14.25f, 637.85f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.12f, -39.12f);
			sprite.rotation	= -39.12f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(130.15f, 554.35f);
			sprite.scale 	= new Vector2(0.93f, 0.73f);
			sprite.skew 		= new Vector2(-47.16f, -17.53f);
			sprite.rotation	= -17.53f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(173.2f, 548f);
			sprite.scale 	= new Vector2(0.88f, 0.86f);
			sprite.skew 		= new Vector2(-21.58f, -21.58f);
			sprite.rotation	= -21.58f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(181.75f, 667.55f);
			sprite.scale 	= new Vector2(0.82f, 0.82f);
			sprite.skew 		= new Vector2(-106.03f, 73.97f);
			// 73.97 = -106.03 + 180, up 0.74 from frame 52.
			sprite.rotation	= 73.97f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(73.95f, 643.35f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(20.06f, 20.06f);
			sprite.rotation	= 20.06f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(217.4f, 639.3f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-84.72f, 95.28f);
			// _Red_Foot2 turns to 95.28, its step from frame 52 being 0.52.
			sprite.rotation	= 95.28f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(425.75f, 487.05f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(92.15f, 453.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedFront.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(308.15f, 563.3f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(217.4f, 639.3f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-84.72f, 95.28f);
			sprite.rotation	= 95.28f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Stol.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-358.8f, 595.35f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// First _snoreZzz copy at (-3.55, 957.05); its x step of 2.15 is larger than in the
			// frames before.
			sprite.position 	= new Vector2(-3.55f, 957.05f);
			sprite.scale 	= new Vector2(0.82f, 0.82f);
			sprite.skew 		= new Vector2(13.26f, 13.26f);
			sprite.rotation	= 13.26f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(20.8f, 828.7f);
			sprite.scale 	= new Vector2(0.6f, 0.6f);
			sprite.skew 		= new Vector2(18.57f, 18.57f);
			sprite.rotation	= 18.57f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(262f, 1209.75f);
			sprite.scale 	= new Vector2(1.33f, 1.33f);
			sprite.skew 		= new Vector2(0.79f, 0.79f);
			sprite.rotation	= 0.79f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(226.05f, 1079.8f);
			sprite.scale 	= new Vector2(1.24f, 1.24f);
			sprite.skew 		= new Vector2(2.81f, 2.81f);
			sprite.rotation	= 2.81f;
			list.Add(sprite); 
			frame.sprites = list.ToArray();
			frames[53] = frame;
			break;
		// Frame 54 keeps _red_mouth_a and changes the nose's scale for the first time, to 0.94,
		// with its skew.x at -39.61 pulling away from the skull's -39.34.
		case 54: // sleepanim5_54.png
			frame = new CFlashAnimationFrame();
			list.Clear();
			sprite = new TPSprite();
			sprite.infoName = "_BG.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(0f, 767.7f);
			sprite.scale 	= new Vector2(20.78f, 12.65f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_SpotLight.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-12.05f, 469.55f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_Shadow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-11.5f, 460.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
		
			sprite = new TPSprite();
			sprite.infoName = "_BedBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(82.45f, 624.5f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-3.35f, 658.95f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedMid.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(119.2f, 602.4f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-4.25f, 659.3f);
			sprite.scale 	= new Vector2(1f, 1f);
			// Second pillow at x -4.25 and skew.x 0.04.
			sprite.skew 		= new Vector2(0.04f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm5.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(19f, 587.2f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(63.42f, 63.42f);
			sprite.rotation	= 63.42f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Tail.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(190.5f, 614.5f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(24.8f, 24.8f);
			sprite.rotation	= 24.8f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_ear2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-61.35f, 680.9f);
			sprite.scale 	= new Vector2(0.85f, 0.85f);
			// _red_ear2's rotation jumps to -38.82, a 0.19 step after steps of 0.01 to 0.02 in
			// frames 51 to 53.
			sprite.skew 		= new Vector2(-38.83f, -38.82f);
			sprite.rotation	= -38.82f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Body1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(138.2f, 621.45f);
			// Body1 scale.x 0.7, rotation -73.43, y 621.45.
			sprite.scale 	= new Vector2(0.7f, 0.78f);
			sprite.skew 		= new Vector2(-62.19f, -73.43f);
			sprite.rotation	= -73.43f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_earBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-18.8f, 719.15f);
			sprite.scale 	= new Vector2(0.86f, 0.86f);
			sprite.skew 		= new Vector2(-31.83f, -31.83f);
			sprite.rotation	= -31.83f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_skull2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-124.35f, 666.7f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.35f, -39.34f);
			// Skull skew -39.35 and -39.34 with rotation -39.34; the two eye entries below use
			// -39.35.
			sprite.rotation	= -39.34f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-53.95f, 646.75f);
			sprite.scale 	= new Vector2(0.59f, 0.72f);
			sprite.skew 		= new Vector2(-39.35f, -39.35f);
			sprite.rotation	= -39.35f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-17.5f, 688.75f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.35f, -39.35f);
			sprite.rotation	= -39.35f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_nose.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-24.05f, 645.7f);
			sprite.scale 	= new Vector2(0.94f, 0.94f);
			// The nose's skew.x -39.61 no longer matches the skull's -39.35; the gap to skew.y
			// -36.84 is 2.77. Its scale is 0.94, up from 0.93.
			sprite.skew 		= new Vector2(-39.61f, -36.84f);
			sprite.rotation	= -36.84f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_mouth_a.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-14.2f, 637.65f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.35f, -39.35f);
			sprite.rotation	= -39.35f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(130.35f, 554.5f);
			sprite.scale 	= new Vector2(0.93f, 0.73f);
			sprite.skew 		= new Vector2(-47.38f, -17.56f);
			sprite.rotation	= -17.56f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(173f, 548.25f);
			sprite.scale 	= new Vector2(0.88f, 0.86f);
			sprite.skew 		= new Vector2(-22.06f, -22.06f);
			sprite.rotation	= -22.06f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(182.15f, 668.05f);
			sprite.scale 	= new Vector2(0.82f, 0.82f);
			sprite.skew 		= new Vector2(-105.31f, 74.69f);
			// 74.69 = -105.31 + 180, a turn of 0.72 from frame 53.
			sprite.rotation	= 74.69f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(73.95f, 644.35f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(20.05f, 20.05f);
			sprite.rotation	= 20.05f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(217.35f, 639.2f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-84.21f, 95.79f);
			sprite.rotation	= 95.79f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(425.75f, 487.05f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(92.15f, 453.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedFront.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(308.15f, 563.3f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(217.35f, 639.2f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-84.21f, 95.79f);
			sprite.rotation	= 95.79f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Stol.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-358.8f, 595.35f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// First _snoreZzz copy at x -0.5, the last frame with a negative x for this copy;
			// frame 55 has 3.35.
			sprite.position 	= new Vector2(-0.5f, 962.95f);
			sprite.scale 	= new Vector2(0.83f, 0.83f);
			sprite.skew 		= new Vector2(12.81f, 12.81f);
			sprite.rotation	= 12.81f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(16.9f, 833.6f);
			sprite.scale 	= new Vector2(0.61f, 0.61f);
			sprite.skew 		= new Vector2(18.31f, 18.31f);
			sprite.rotation	= 18.31f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// Third copy at (261.4, 1216.05), scale 1.34; its x has moved 1.05 left of frame 50's
			// 262.45.
			sprite.position 	= new Vector2(261.4f, 1216.05f);
			sprite.scale 	= new Vector2(1.34f, 1.34f);
			sprite.skew 		= new Vector2(0.76f, 0.76f);
			sprite.rotation	= 0.76f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(229.4f, 1085.2f);
			sprite.scale 	= new Vector2(1.25f, 1.25f);
			sprite.skew 		= new Vector2(2.78f, 2.78f);
			sprite.rotation	= 2.78f;
			list.Add(sprite); 
			frame.sprites = list.ToArray();
			frames[54] = frame;
			break;
		// Frame 55 brings _red_mouth4, which moves the mouth 10.2 to the right (-14.2 to -4). It
		// also first scales the second pillow's x to 0.99; that scale holds through frame 59.
		case 55: // sleepanim5_55.png
			frame = new CFlashAnimationFrame();
			list.Clear();
			sprite = new TPSprite();
			sprite.infoName = "_BG.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(0f, 767.7f);
			sprite.scale 	= new Vector2(20.78f, 12.65f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_SpotLight.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-12.05f, 469.55f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_Shadow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-11.5f, 460.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
		
			sprite = new TPSprite();
			sprite.infoName = "_BedBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(82.45f, 624.5f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-3.35f, 658.95f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedMid.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(119.2f, 602.4f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-4.35f, 659.3f);
			// Second pillow scale (0.99, 1) with skew.x 0.05; the first _Pillow entry is still
			// scaled 1.
			sprite.scale 	= new Vector2(0.99f, 1f);
			sprite.skew 		= new Vector2(0.05f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm5.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(18.95f, 587.2f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(63.45f, 63.45f);
			sprite.rotation	= 63.45f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Tail.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(190.55f, 614.55f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(25.58f, 25.58f);
			sprite.rotation	= 25.58f;
			// Tail rotation 25.58; the step from 24.8 is 0.78, smaller than the roughly 1.0 steps
			// before.
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_ear2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-61.35f, 680.6f);
			sprite.scale 	= new Vector2(0.85f, 0.85f);
			sprite.skew 		= new Vector2(-38.83f, -38.84f);
			sprite.rotation	= -38.84f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Body1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(138.15f, 622.2f);
			sprite.scale 	= new Vector2(0.71f, 0.78f);
			sprite.skew 		= new Vector2(-62.19f, -73.47f);
			sprite.rotation	= -73.47f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_earBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-18.85f, 718.85f);
			sprite.scale 	= new Vector2(0.86f, 0.86f);
			sprite.skew 		= new Vector2(-31.85f, -31.85f);
			sprite.rotation	= -31.85f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_skull2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-124.35f, 666.65f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.38f, -39.38f);
			sprite.rotation	= -39.38f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-53.9f, 646.75f);
			sprite.scale 	= new Vector2(0.59f, 0.72f);
			sprite.skew 		= new Vector2(-39.38f, -39.38f);
			sprite.rotation	= -39.38f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-17.55f, 688.8f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.38f, -39.38f);
			sprite.rotation	= -39.38f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_nose.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-23.65f, 645.15f);
			sprite.scale 	= new Vector2(0.94f, 0.94f);
			sprite.skew 		= new Vector2(-39.91f, -36.87f);
			// Nose gap 3.04 (-39.91 against -36.87), scale 0.94.
			sprite.rotation	= -36.87f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_mouth4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// _red_mouth4 at (-4, 636.9), a 10.2 jump in x, the largest mouth move in the
			// sequence.
			sprite.position 	= new Vector2(-4f, 636.9f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.38f, -39.38f);
			sprite.rotation	= -39.38f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(130.35f, 554.5f);
			sprite.scale 	= new Vector2(0.93f, 0.73f);
			sprite.skew 		= new Vector2(-47.6f, -17.79f);
			sprite.rotation	= -17.79f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(172.95f, 548.5f);
			sprite.scale 	= new Vector2(0.88f, 0.86f);
			sprite.skew 		= new Vector2(-22.53f, -22.53f);
			sprite.rotation	= -22.53f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(182.45f, 668.65f);
			sprite.scale 	= new Vector2(0.82f, 0.82f);
			sprite.skew 		= new Vector2(-104.79f, 75.21f);
			// 75.21 = -104.79 + 180; rotation up 0.52 from frame 54.
			sprite.rotation	= 75.21f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(73.8f, 645.25f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(20.05f, 20.05f);
			sprite.rotation	= 20.05f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(217.2f, 639.15f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-83.71f, 96.29f);
			sprite.rotation	= 96.29f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(425.75f, 487.05f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(92.15f, 453.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedFront.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(308.15f, 563.3f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(217.2f, 639.15f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-83.71f, 96.29f);
			sprite.rotation	= 96.29f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Stol.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-358.8f, 595.35f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// First _snoreZzz copy at x 3.35, its first positive x; it keeps moving right to 23 in
			// frame 59.
			sprite.position 	= new Vector2(3.35f, 968.25f);
			sprite.scale 	= new Vector2(0.84f, 0.84f);
			sprite.skew 		= new Vector2(12.55f, 12.55f);
			sprite.rotation	= 12.55f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// Second copy at x 13.2, moving 3.7 left of frame 54's 16.9, while its y rises 5.2 to
			// 838.8.
			sprite.position 	= new Vector2(13.2f, 838.8f);
			sprite.scale 	= new Vector2(0.62f, 0.62f);
			sprite.skew 		= new Vector2(18.04f, 18.04f);
			sprite.rotation	= 18.04f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(260.55f, 1222.35f);
			sprite.scale 	= new Vector2(1.34f, 1.34f);
			sprite.skew 		= new Vector2(0.55f, 0.55f);
			sprite.rotation	= 0.55f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(232.55f, 1090.7f);
			sprite.scale 	= new Vector2(1.25f, 1.25f);
			sprite.skew 		= new Vector2(2.56f, 2.56f);
			sprite.rotation	= 2.56f;
			list.Add(sprite); 
			frame.sprites = list.ToArray();
			frames[55] = frame;
			break;
		// Frame 56 repeats _red_mouth4 with a small shift of 0.1 in x and -0.2 in y. The nose
		// scale becomes 0.95 and its skew gap 3.3.
		case 56: // sleepanim5_56.png
			frame = new CFlashAnimationFrame();
			list.Clear();
			sprite = new TPSprite();
			sprite.infoName = "_BG.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(0f, 767.7f);
			sprite.scale 	= new Vector2(20.78f, 12.65f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_SpotLight.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-12.05f, 469.55f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_Shadow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-11.5f, 460.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
		
			sprite = new TPSprite();
			sprite.infoName = "_BedBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(82.45f, 624.5f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-3.35f, 658.95f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedMid.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(119.2f, 602.4f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-4.4f, 659.3f);
			sprite.scale 	= new Vector2(0.99f, 1f);
			// Second pillow skew.x 0.06, still in steps of 0.01.
			sprite.skew 		= new Vector2(0.06f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm5.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(18.9f, 587.4f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(63.66f, 63.66f);
			sprite.rotation	= 63.66f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Tail.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(190.6f, 614.5f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(26.34f, 26.34f);
			sprite.rotation	= 26.34f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_ear2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-61.45f, 680.45f);
			sprite.scale 	= new Vector2(0.85f, 0.85f);
			sprite.skew 		= new Vector2(-38.84f, -38.84f);
			sprite.rotation	= -38.84f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Body1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(138.1f, 622.85f);
			sprite.scale 	= new Vector2(0.71f, 0.78f);
			sprite.skew 		= new Vector2(-62.19f, -73.7f);
			// Body1 rotation -73.7, gap to the fixed skew.x -62.19 now 11.51.
			sprite.rotation	= -73.7f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_earBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-19.05f, 718.8f);
			sprite.scale 	= new Vector2(0.86f, 0.86f);
			sprite.skew 		= new Vector2(-32.07f, -32.07f);
			sprite.rotation	= -32.07f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_skull2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-124.4f, 665.95f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.6f, -39.6f);
			sprite.rotation	= -39.6f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-53.8f, 646.3f);
			sprite.scale 	= new Vector2(0.59f, 0.72f);
			sprite.skew 		= new Vector2(-39.6f, -39.6f);
			sprite.rotation	= -39.6f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-17.6f, 688.5f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.6f, -39.6f);
			sprite.rotation	= -39.6f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_nose.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-23.1f, 644.25f);
			sprite.scale 	= new Vector2(0.95f, 0.95f);
			// Nose skew.x -40.39 and skew.y -37.09, a 3.3 gap; scale 0.95.
			sprite.skew 		= new Vector2(-40.39f, -37.09f);
			sprite.rotation	= -37.09f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_mouth4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-3.9f, 636.7f);
			// _red_mouth4 again at (-3.9, 636.7), the mouth's second frame with this name.
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.6f, -39.6f);
			sprite.rotation	= -39.6f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(130.4f, 554.5f);
			sprite.scale 	= new Vector2(0.93f, 0.73f);
			sprite.skew 		= new Vector2(-47.64f, -17.82f);
			sprite.rotation	= -17.82f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(172.75f, 548.6f);
			sprite.scale 	= new Vector2(0.88f, 0.86f);
			sprite.skew 		= new Vector2(-22.8f, -22.8f);
			sprite.rotation	= -22.8f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(182.75f, 669.15f);
			sprite.scale 	= new Vector2(0.82f, 0.82f);
			sprite.skew 		= new Vector2(-104.28f, 75.72f);
			// 75.72 = -104.28 + 180, up 0.51.
			sprite.rotation	= 75.72f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(73.8f, 646.05f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(20.05f, 20.05f);
			sprite.rotation	= 20.05f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(217f, 639.15f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-83.22f, 96.78f);
			sprite.rotation	= 96.78f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(425.75f, 487.05f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(92.15f, 453.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedFront.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(308.15f, 563.3f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(217f, 639.15f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-83.22f, 96.78f);
			sprite.rotation	= 96.78f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Stol.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-358.8f, 595.35f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(7.65f, 973.2f);
			sprite.scale 	= new Vector2(0.86f, 0.86f);
			sprite.skew 		= new Vector2(12.29f, 12.29f);
			sprite.rotation	= 12.29f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// Second _snoreZzz copy at x 9.55 with scale 0.63; it has moved 23.25 left since frame
			// 50.
			sprite.position 	= new Vector2(9.55f, 844.15f);
			sprite.scale 	= new Vector2(0.63f, 0.63f);
			sprite.skew 		= new Vector2(17.78f, 17.78f);
			sprite.rotation	= 17.78f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(259.45f, 1228.5f);
			sprite.scale 	= new Vector2(1.35f, 1.35f);
			sprite.skew 		= new Vector2(0.52f, 0.52f);
			sprite.rotation	= 0.52f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(235.35f, 1096.4f);
			sprite.scale 	= new Vector2(1.26f, 1.26f);
			sprite.skew 		= new Vector2(2.53f, 2.53f);
			sprite.rotation	= 2.53f;
			list.Add(sprite); 
			frame.sprites = list.ToArray();
			frames[56] = frame;
			break;
		// Frame 57 switches to _red_mouth5. The second pillow's skew.x jumps from 0.06 to 0.25,
		// and the first _snoreZzz copy crosses x 12.55.
		case 57: // sleepanim5_57.png
			frame = new CFlashAnimationFrame();
			list.Clear();
			sprite = new TPSprite();
			sprite.infoName = "_BG.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(0f, 767.7f);
			sprite.scale 	= new Vector2(20.78f, 12.65f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_SpotLight.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-12.05f, 469.55f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_Shadow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-11.5f, 460.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
		
			sprite = new TPSprite();
			sprite.infoName = "_BedBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(82.45f, 624.5f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-3.35f, 658.95f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedMid.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(119.2f, 602.4f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-4.45f, 659.3f);
			sprite.scale 	= new Vector2(0.99f, 1f);
			// Skew.x step of 0.19, much larger than the 0.01 steps in frames 50 to 56; the next
			// two frames return to 0.01 steps (0.26, 0.27).
			sprite.skew 		= new Vector2(0.25f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm5.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(18.9f, 587.4f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(63.68f, 63.68f);
			sprite.rotation	= 63.68f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Tail.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(190.6f, 614.5f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(27.08f, 27.08f);
			sprite.rotation	= 27.08f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_ear2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-61.55f, 680.2f);
			sprite.scale 	= new Vector2(0.85f, 0.85f);
			sprite.skew 		= new Vector2(-38.85f, -38.85f);
			sprite.rotation	= -38.85f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Body1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(138.1f, 623.45f);
			sprite.scale 	= new Vector2(0.72f, 0.78f);
			sprite.skew 		= new Vector2(-62.19f, -73.93f);
			sprite.rotation	= -73.93f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_earBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-19.25f, 718.7f);
			sprite.scale 	= new Vector2(0.86f, 0.86f);
			sprite.skew 		= new Vector2(-32.09f, -32.09f);
			sprite.rotation	= -32.09f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_skull2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-124.25f, 665.95f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.63f, -39.62f);
			// Skull skew -39.63 and -39.62, rotation -39.62; the eyes and mouth use -39.63.
			sprite.rotation	= -39.62f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-53.75f, 646.35f);
			sprite.scale 	= new Vector2(0.59f, 0.72f);
			sprite.skew 		= new Vector2(-39.63f, -39.63f);
			sprite.rotation	= -39.63f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-17.6f, 688.55f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.63f, -39.63f);
			sprite.rotation	= -39.63f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_nose.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-22.55f, 643.8f);
			sprite.scale 	= new Vector2(0.95f, 0.95f);
			// Nose gap 3.56 (-40.68 against -37.12); scale stays 0.95.
			sprite.skew 		= new Vector2(-40.68f, -37.12f);
			sprite.rotation	= -37.12f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_mouth5.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// _red_mouth5 at (-0.35, 638), 3.55 right of frame 56's mouth.
			sprite.position 	= new Vector2(-0.35f, 638f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.63f, -39.63f);
			sprite.rotation	= -39.63f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(130.4f, 554.65f);
			sprite.scale 	= new Vector2(0.93f, 0.73f);
			sprite.skew 		= new Vector2(-47.86f, -18.05f);
			sprite.rotation	= -18.05f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(172.7f, 548.7f);
			sprite.scale 	= new Vector2(0.88f, 0.86f);
			sprite.skew 		= new Vector2(-23.07f, -23.07f);
			sprite.rotation	= -23.07f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(183f, 669.5f);
			sprite.scale 	= new Vector2(0.82f, 0.82f);
			sprite.skew 		= new Vector2(-103.79f, 76.21f);
			// 76.21 = -103.79 + 180.
			sprite.rotation	= 76.21f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(73.7f, 646.8f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(20.05f, 20.05f);
			sprite.rotation	= 20.05f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(217f, 639.1f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-82.94f, 97.06f);
			// _Red_Foot2 at 97.06, a step of 0.28, the smallest in its run.
			sprite.rotation	= 97.06f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(425.75f, 487.05f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(92.15f, 453.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedFront.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(308.15f, 563.3f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(217f, 639.1f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-82.94f, 97.06f);
			sprite.rotation	= 97.06f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Stol.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-358.8f, 595.35f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(12.55f, 977.6f);
			sprite.scale 	= new Vector2(0.87f, 0.87f);
			sprite.skew 		= new Vector2(12.02f, 12.02f);
			sprite.rotation	= 12.02f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(6.05f, 849.6f);
			sprite.scale 	= new Vector2(0.64f, 0.64f);
			sprite.skew 		= new Vector2(17.33f, 17.33f);
			sprite.rotation	= 17.33f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// Third copy at (258, 1234.65), scale 1.35, rotation 0.3.
			sprite.position 	= new Vector2(258f, 1234.65f);
			sprite.scale 	= new Vector2(1.35f, 1.35f);
			sprite.skew 		= new Vector2(0.3f, 0.3f);
			sprite.rotation	= 0.3f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(238.15f, 1102.1f);
			sprite.scale 	= new Vector2(1.26f, 1.26f);
			sprite.skew 		= new Vector2(2.51f, 2.51f);
			sprite.rotation	= 2.51f;
			list.Add(sprite); 
			frame.sprites = list.ToArray();
			frames[57] = frame;
			break;
		// Frame 58 keeps _red_mouth5, shifted 0.05 in x and -0.2 in y. Here _red_ear2's rotation
		// takes skew.x (-38.85) rather than skew.y (-38.86).
		case 58: // sleepanim5_58.png
			frame = new CFlashAnimationFrame();
			list.Clear();
			sprite = new TPSprite();
			sprite.infoName = "_BG.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(0f, 767.7f);
			sprite.scale 	= new Vector2(20.78f, 12.65f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_SpotLight.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-12.05f, 469.55f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_Shadow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-11.5f, 460.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
		
			sprite = new TPSprite();
			sprite.infoName = "_BedBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(82.45f, 624.5f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-3.35f, 658.95f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedMid.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(119.2f, 602.4f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// Second pillow x -4.6, a step of 0.15, with skew.x 0.26.
			sprite.position 	= new Vector2(-4.6f, 659.3f);
			sprite.scale 	= new Vector2(0.99f, 1f);
			sprite.skew 		= new Vector2(0.26f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm5.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(18.95f, 587.4f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(63.7f, 63.7f);
			sprite.rotation	= 63.7f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Tail.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(190.6f, 614.55f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(27.8f, 27.8f);
			sprite.rotation	= 27.8f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_ear2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-61.6f, 680.1f);
			sprite.scale 	= new Vector2(0.85f, 0.85f);
			sprite.skew 		= new Vector2(-38.85f, -38.86f);
			// Skew -38.85 and -38.86 with rotation -38.85; the rotation field matches the first
			// component here.
			sprite.rotation	= -38.85f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Body1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(138.1f, 624f);
			sprite.scale 	= new Vector2(0.72f, 0.78f);
			sprite.skew 		= new Vector2(-62.19f, -73.96f);
			// Body1 rotation -73.96, only 0.03 past frame 57.
			sprite.rotation	= -73.96f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_earBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-19.35f, 718.65f);
			sprite.scale 	= new Vector2(0.86f, 0.86f);
			sprite.skew 		= new Vector2(-32.1f, -32.1f);
			sprite.rotation	= -32.1f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_skull2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-124.35f, 665.25f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.84f, -39.84f);
			sprite.rotation	= -39.84f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-53.7f, 645.95f);
			sprite.scale 	= new Vector2(0.59f, 0.72f);
			sprite.skew 		= new Vector2(-39.84f, -39.84f);
			sprite.rotation	= -39.84f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-17.7f, 688.3f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.84f, -39.84f);
			sprite.rotation	= -39.84f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_nose.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-22.15f, 642.95f);
			sprite.scale 	= new Vector2(0.96f, 0.96f);
			// Nose gap 4.01 (-41.34 against -37.33); scale 0.96.
			sprite.skew 		= new Vector2(-41.34f, -37.33f);
			sprite.rotation	= -37.33f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_mouth5.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-0.3f, 637.8f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.84f, -39.84f);
			sprite.rotation	= -39.84f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(130.5f, 554.6f);
			sprite.scale 	= new Vector2(0.93f, 0.73f);
			sprite.skew 		= new Vector2(-47.9f, -18.08f);
			sprite.rotation	= -18.08f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(172.55f, 548.85f);
			sprite.scale 	= new Vector2(0.88f, 0.86f);
			sprite.skew 		= new Vector2(-23.32f, -23.32f);
			sprite.rotation	= -23.32f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(183.25f, 669.85f);
			sprite.scale 	= new Vector2(0.82f, 0.82f);
			sprite.skew 		= new Vector2(-103.31f, 76.69f);
			// 76.69 = -103.31 + 180, up 0.48.
			sprite.rotation	= 76.69f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(73.6f, 647.45f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(20.04f, 20.04f);
			sprite.rotation	= 20.04f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(216.9f, 639.1f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-82.47f, 97.53f);
			sprite.rotation	= 97.53f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(425.75f, 487.05f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(92.15f, 453.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedFront.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(308.15f, 563.3f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(216.9f, 639.1f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-82.47f, 97.53f);
			sprite.rotation	= 97.53f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Stol.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-358.8f, 595.35f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// First _snoreZzz copy at (17.65, 981.6); its y step has shrunk to 4.0.
			sprite.position 	= new Vector2(17.65f, 981.6f);
			sprite.scale 	= new Vector2(0.88f, 0.88f);
			sprite.skew 		= new Vector2(11.76f, 11.76f);
			sprite.rotation	= 11.76f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(2.8f, 855.05f);
			sprite.scale 	= new Vector2(0.66f, 0.66f);
			sprite.skew 		= new Vector2(17.06f, 17.06f);
			sprite.rotation	= 17.06f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// Third copy at y 1240.75 with scale 1.36.
			sprite.position 	= new Vector2(256.25f, 1240.75f);
			sprite.scale 	= new Vector2(1.36f, 1.36f);
			sprite.skew 		= new Vector2(0.27f, 0.27f);
			sprite.rotation	= 0.27f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(240.6f, 1108f);
			sprite.scale 	= new Vector2(1.27f, 1.27f);
			sprite.skew 		= new Vector2(2.29f, 2.29f);
			sprite.rotation	= 2.29f;
			list.Add(sprite); 
			frame.sprites = list.ToArray();
			frames[58] = frame;
			break;
		// Frame 59 is the last frame this method builds. It switches the mouth to _red_mouth6,
		// raising it 3.45 in y. The nose's skew gap peaks at 4.35, and every moving entry reaches
		// the far end of the ranges traced in frame 50's comments.
		case 59: // sleepanim5_59.png
			frame = new CFlashAnimationFrame();
			list.Clear();
			sprite = new TPSprite();
			sprite.infoName = "_BG.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(0f, 767.7f);
			sprite.scale 	= new Vector2(20.78f, 12.65f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_SpotLight.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-12.05f, 469.55f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
			
			sprite = new TPSprite();
			sprite.infoName = "_Shadow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-11.5f, 460.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 
		
			sprite = new TPSprite();
			sprite.infoName = "_BedBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(82.45f, 624.5f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-3.35f, 658.95f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedMid.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(119.2f, 602.4f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Pillow.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-4.65f, 659.3f);
			sprite.scale 	= new Vector2(0.99f, 1f);
			sprite.skew 		= new Vector2(0.27f, 0f);
			sprite.rotation	= 0f;
			// Second pillow at x -4.65 and skew.x 0.27, 1.3 further left than the fixed first
			// pillow.
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm5.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(18.95f, 587.4f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(63.71f, 63.71f);
			sprite.rotation	= 63.71f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Tail.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(190.55f, 614.5f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(28.31f, 28.31f);
			sprite.rotation	= 28.31f;
			// Tail rotation 28.31, a final step of 0.51 and 7.78 in total since frame 50.
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_ear2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-61.65f, 680f);
			sprite.scale 	= new Vector2(0.85f, 0.85f);
			sprite.skew 		= new Vector2(-38.86f, -38.86f);
			sprite.rotation	= -38.86f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Body1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(138.05f, 624.4f);
			sprite.scale 	= new Vector2(0.73f, 0.78f);
			sprite.skew 		= new Vector2(-62.19f, -74.18f);
			// Body1 rotation -74.18 and scale.x 0.73; y has risen 6.7 since frame 50, from 617.7
			// to 624.4.
			sprite.rotation	= -74.18f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_earBack.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-19.4f, 718.5f);
			sprite.scale 	= new Vector2(0.86f, 0.86f);
			sprite.skew 		= new Vector2(-32.11f, -32.11f);
			sprite.rotation	= -32.11f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_skull2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-124.4f, 665.25f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.86f, -39.86f);
			// Skull rotation -39.86, 1.25 past frame 50's -38.61.
			sprite.rotation	= -39.86f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-53.8f, 646f);
			sprite.scale 	= new Vector2(0.59f, 0.72f);
			sprite.skew 		= new Vector2(-39.86f, -39.86f);
			sprite.rotation	= -39.86f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_Eye1Sleep.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-17.8f, 688.35f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.86f, -39.86f);
			sprite.rotation	= -39.86f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_nose.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-21.7f, 642.45f);
			sprite.scale 	= new Vector2(0.97f, 0.97f);
			// Nose skew.x -41.68 against skew.y -37.33 gives a 4.35 gap, the largest in the run;
			// skew.y and rotation did not change from frame 58. Its scale is 0.97.
			sprite.skew 		= new Vector2(-41.68f, -37.33f);
			sprite.rotation	= -37.33f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_mouth6.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// _red_mouth6 at (3.75, 641.25), 4.05 right and 3.45 higher in y than frame 58's
			// mouth. It is the only frame in this method with this mouth name.
			sprite.position 	= new Vector2(3.75f, 641.25f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-39.86f, -39.86f);
			sprite.rotation	= -39.86f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(130.6f, 554.7f);
			sprite.scale 	= new Vector2(0.93f, 0.73f);
			sprite.skew 		= new Vector2(-48.12f, -18.3f);
			sprite.rotation	= -18.3f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(172.5f, 549.1f);
			sprite.scale 	= new Vector2(0.88f, 0.86f);
			sprite.skew 		= new Vector2(-23.57f, -23.57f);
			sprite.rotation	= -23.57f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_leg4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(183.4f, 670.3f);
			sprite.scale 	= new Vector2(0.82f, 0.82f);
			sprite.skew 		= new Vector2(-103.03f, 76.97f);
			// 76.97 = -103.03 + 180; the entry has turned 5.25 since frame 50.
			sprite.rotation	= 76.97f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_red_arm4.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(73.5f, 648.05f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(20.04f, 20.04f);
			sprite.rotation	= 20.04f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(216.75f, 639.15f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-82.21f, 97.79f);
			// _Red_Foot2 at -82.21 and 97.79; the copy at index 25 below repeats these values.
			sprite.rotation	= 97.79f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(425.75f, 487.05f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Blanket1.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(92.15f, 453.8f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_BedFront.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(308.15f, 563.3f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Red_Foot2.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(216.75f, 639.15f);
			sprite.scale 	= new Vector2(0.93f, 0.93f);
			sprite.skew 		= new Vector2(-82.21f, 97.79f);
			sprite.rotation	= 97.79f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_Stol.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(-358.8f, 595.35f);
			sprite.scale 	= new Vector2(1f, 1f);
			sprite.skew 		= new Vector2(0f, 0f);
			sprite.rotation	= 0f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(23f, 985.35f);
			sprite.scale 	= new Vector2(0.89f, 0.89f);
			sprite.skew 		= new Vector2(11.31f, 11.31f);
			sprite.rotation	= 11.31f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			// Second _snoreZzz copy at x -0.25, now slightly negative after starting at 32.8 in
			// frame 50, a total drift of 33.05.
			sprite.position 	= new Vector2(-0.25f, 860.7f);
			sprite.scale 	= new Vector2(0.67f, 0.67f);
			sprite.skew 		= new Vector2(16.8f, 16.8f);
			sprite.rotation	= 16.8f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(254.25f, 1246.55f);
			sprite.scale 	= new Vector2(1.36f, 1.36f);
			sprite.skew 		= new Vector2(0.06f, 0.06f);
			// Third copy's rotation is 0.06, down 1.19 from frame 50; its y of 1246.55 is 55.65
			// above where it started.
			sprite.rotation	= 0.06f;
			list.Add(sprite); 

			sprite = new TPSprite();
			sprite.infoName = "_snoreZzz.png";
			sprite.info = getSpriteInfo(sprite.infoName);
			sprite.position 	= new Vector2(242.95f, 1113.85f);
			sprite.scale 	= new Vector2(1.27f, 1.27f);
			sprite.skew 		= new Vector2(2.26f, 2.26f);
			sprite.rotation	= 2.26f;
			list.Add(sprite); 
			// Same copy into the frame's own array as in every case, 31 entries in Add order.
			frame.sprites = list.ToArray();
			// Slot 59 is the highest index this method writes; a request for 60 or more finds no
			// case.
			frames[59] = frame;
			// Leaves the switch; the method then returns with frames holding the new frame 59.
			break;
		}

	}

#endregion fames 50-59
}
