/*
 * Builds one of ten animation frames, numbered 10 through 19, from fixed literal data. The switch
 * picks the case for the given number, which creates a CFlashAnimationFrame and fills a list with
 * TPSprite entries in a set order. Each entry gets an image name, the info getSpriteInfo returns
 * for that name, and a position, scale, skew and rotation. The case then copies the list into the
 * frame's sprites array and stores the frame in frames at that same number. Nothing is computed,
 * so neighbouring frames differ only where their literals differ, and the only state a call
 * touches outside itself is one slot of frames.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class FenlatiaSleepanim : MonoBehaviour
{
	
	/// <summary>
	/// Fills exactly one slot of frames per call, chosen by framenum, so building all ten frames
	/// takes one call for each of 10 through 19. No case reads another case's result, so the calls
	/// can come in any order. A framenum outside 10 to 19 matches no case: the call allocates an
	/// empty list and returns with frames unchanged. Calling it again for the same number replaces
	/// the stored frame with a newly built one holding equal values.
	/// </summary>
	void FillFrame1 (int framenum)
	{
		// Starts null and is assigned only inside a case, so for an unmatched framenum it stays
		// null and is never stored.
		CFlashAnimationFrame frame = null;
		// Reused for every entry, but each entry reassigns it to a new TPSprite before setting
		// fields. Every list element is therefore a separate instance, even where two entries
		// carry identical values, as the two Foot2 copies do.
		TPSprite sprite = null;
		// Only one case runs per call, so this list is filled once. ToArray at the end of the case
		// copies it, so the stored frame holds its own array and later changes to this list do not
		// reach it.
		List<TPSprite> sprites = new List<TPSprite>();

		// Each case rebuilds its whole frame from literals, with no shared template. Changing a
		// layer that never moves, such as the background or bed, means editing the same values in
		// all ten cases, or the frames will jump when played in sequence.
		switch (framenum)
		{
			// Frame 10's head values come back almost unchanged in frame 17: skull2 at rotation
			// -39.86 and y 665.25, and mouth6 at (3.75, 641.2) rather than 641.25. So the
			// character parts move away from this pose and return close to it, while the snore
			// letters keep moving in one direction throughout.
			case 10:
					// A new frame object on every call. Whatever frames held at this index before
					// is replaced at the assignment near the end of the case, not merged.
					frame = new CFlashAnimationFrame();
				// The list was created empty just above, so this Clear removes nothing. After the
				// case the list holds exactly as many entries as there are Add calls, 31 here and
				// in every other case.
				sprites.Clear();
				sprite = new TPSprite();
				// The name must be set before the next line, because getSpriteInfo is called with
				// sprite.infoName. Swapping the two lines would pass the new instance's unset name
				// to the lookup instead.
				sprite.infoName = "_BG.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(0f,767.7f);
				// The only non-unit scale among the entries that never move: 20.78 across and
				// 12.65 up, the same in all ten frames. The horizontal factor is about 1.64 times
				// the vertical one (20.78 / 12.65 ≈ 1.64).
				sprite.scale = new Vector2(20.78f,12.65f);
				sprite.skew = new Vector2(0f,0f);
				// Skew (0, 0) with rotation 0 leaves the image unturned. The first six entries,
				// both blankets, BedFront and Stol use it in every frame; all of them except the
				// background also keep scale 1.
				sprite.rotation = 0f;
				sprites.Add(sprite);
				// SpotLight and Shadow are 0.55 apart in x (-12.05 vs -11.5) and 8.75 apart in y
				// (469.55 vs 460.8). Neither changes across frames 10 to 19.
				sprite = new TPSprite();
				sprite.infoName = "_SpotLight.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-12.05f,469.55f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Shadow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-11.5f,460.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				// BedBack is added before both pillows and BedMid, and therefore before every
				// character part in the array. BedFront is added much later, after the limbs and
				// blankets.
				sprite = new TPSprite();
				sprite.infoName = "_BedBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(82.45f,624.5f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				// The first of two _Pillow.png entries. This copy stays at (-3.35, 658.95) with
				// scale 1 and no skew in every frame. The second copy, after BedMid, shifts
				// slightly from frame to frame, and both end up in the array.
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-3.35f,658.95f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedMid.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(119.2f,602.4f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				// The second pillow copy. Over frames 10 to 16 its x moves from -4.65 to -5.3 and
				// its skew x grows from 0.27 to 0.53. In frames 17 to 19 it comes back to -5.15,
				// -5.05 and -4.95.
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-4.65f,659.3f);
				sprite.scale = new Vector2(0.99f,1f);
				// Skew x is nonzero while skew y and rotation are 0. Most character parts below
				// differ from this: they give skew x, skew y and rotation the same angle.
				sprite.skew = new Vector2(0.27f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				// The character parts start here. Most set skew x, skew y and rotation to one
				// angle, 63.71 for arm5, with scale 0.93 on both axes. Across the ten frames
				// arm5's angle only moves between 63.71 and 63.94, so it barely turns.
				sprite = new TPSprite();
				sprite.infoName = "_red_arm5.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(18.95f,587.4f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(63.71f,63.71f);
				sprite.rotation = 63.71f;
				sprites.Add(sprite);
				// The tail angle rises from 28.31 to 29.8 over frames 10 to 15, peaks at 29.82 in
				// frame 16, and falls to 29.06, 28.3 and 27.35 in frames 17 to 19. That is a range
				// of 2.47 degrees, while its position changes by at most 0.15 in either axis.
				sprite = new TPSprite();
				sprite.infoName = "_red_Tail.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(190.55f,614.5f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(28.31f,28.31f);
				sprite.rotation = 28.31f;
				sprites.Add(sprite);
				// ear2 keeps scale 0.85 (0.86 in frame 16 only). Its angle runs -38.86, -38.86,
				// -38.9, -38.88, -39.08, -39.09, -39.14 through frame 16, then -38.59, -38.08,
				// -37.38. Its y moves with it, from 680 down to 679.7 and up to 681.
				sprite = new TPSprite();
				sprite.infoName = "_red_ear2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-61.65f,680f);
				sprite.scale = new Vector2(0.85f,0.85f);
				sprite.skew = new Vector2(-38.86f,-38.86f);
				sprite.rotation = -38.86f;
				sprites.Add(sprite);
				// Body1 keeps skew x at -62.19 in all ten frames, while skew y and rotation move
				// together from -74.18 here to -74.45 in frame 15. Skew x and skew y differ by
				// about 12 degrees (-62.19 - (-74.18) = 11.99), so this transform is not a plain
				// rotation. The unequal scale (0.73, 0.78) adds to that.
				sprite = new TPSprite();
				sprite.infoName = "_red_Body1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// Body1's y goes 624.4, 624.85, 625.2, 625.45, 625.65, 625.75 and 625.75 over
				// frames 10 to 16. It then drops to 625.25, 624.65 and 624.05 in frames 17 to 19,
				// ending 0.35 below its frame-10 value.
				sprite.position = new Vector2(138.05f,624.4f);
				sprite.scale = new Vector2(0.73f,0.78f);
				sprite.skew = new Vector2(-62.19f,-74.18f);
				sprite.rotation = -74.18f;
				sprites.Add(sprite);
				// The angle runs from -32.11 here to -33.27 in frame 16, then back to -30.33 by
				// frame 19, a range of 2.94 degrees. Scale is 0.86 except 0.87 in frame 16.
				sprite = new TPSprite();
				sprite.infoName = "_red_earBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-19.4f,718.5f);
				sprite.scale = new Vector2(0.86f,0.86f);
				sprite.skew = new Vector2(-32.11f,-32.11f);
				sprite.rotation = -32.11f;
				sprites.Add(sprite);
				// skull2 sets the head angle, -39.86 in this frame. In every frame both
				// _red_Eye1Sleep.png entries and the mouth entry use this same rotation. Changing
				// the skull's angle therefore needs the same edit on those three entries, or they
				// will no longer line up with it.
				sprite = new TPSprite();
				sprite.infoName = "_red_skull2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-124.4f,665.25f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-39.86f,-39.86f);
				sprite.rotation = -39.86f;
				sprites.Add(sprite);
				// _red_Eye1Sleep.png is added twice at different places: (-53.8, 646) with scale
				// (0.59, 0.72), and (-17.8, 688.35) with scale 0.93 on both axes. Each is its own
				// entry with its own getSpriteInfo call.
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-53.8f,646f);
				sprite.scale = new Vector2(0.59f,0.72f);
				sprite.skew = new Vector2(-39.86f,-39.86f);
				sprite.rotation = -39.86f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-17.8f,688.35f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-39.86f,-39.86f);
				sprite.rotation = -39.86f;
				sprites.Add(sprite);
				// The nose has angles of its own: skew x -41.68 against skew y and rotation
				// -37.33, a gap of 4.35 degrees. In frames 12 to 16 the gap widens to about 8
				// (frame 14: -45.69 vs -37.69). By frame 19 it narrows to 3.57 (-40.42 vs -36.85).
				sprite = new TPSprite();
				sprite.infoName = "_nose.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-21.7f,642.45f);
				sprite.scale = new Vector2(0.97f,0.97f);
				sprite.skew = new Vector2(-41.68f,-37.33f);
				sprite.rotation = -37.33f;
				sprites.Add(sprite);
				// In frames 10, 11, 17 and 18 the mouth uses equal skew and rotation, matching the
				// skull. In frames 12 to 16 it moves right and its skew x separates from its
				// rotation. Frame 19 switches to a different mouth image.
				sprite = new TPSprite();
				sprite.infoName = "_red_mouth6.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(3.75f,641.25f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-39.86f,-39.86f);
				sprite.rotation = -39.86f;
				sprites.Add(sprite);
				// _red_leg4.png is added twice. This first copy has unequal scale (0.93, 0.73) and
				// skew x -48.12 against rotation -18.3. Over the frames its skew x drifts to -48.9
				// while its rotation reaches -19.22 in frame 16.
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(130.6f,554.7f);
				sprite.scale = new Vector2(0.93f,0.73f);
				sprite.skew = new Vector2(-48.12f,-18.3f);
				sprite.rotation = -18.3f;
				sprites.Add(sprite);
				// Foot keeps scale (0.88, 0.86), except 0.89 across in frame 16. Its angle goes
				// from -23.57 to -24.31 by frame 16 and back to -23.08 by frame 19, ending past
				// its starting value.
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(172.5f,549.1f);
				sprite.scale = new Vector2(0.88f,0.86f);
				sprite.skew = new Vector2(-23.57f,-23.57f);
				sprite.rotation = -23.57f;
				sprites.Add(sprite);
				// In this second leg4 copy, skew x -103.03 and skew y 76.97 differ by exactly 180
				// (76.97 - (-103.03) = 180). Every frame keeps that 180 gap, for example frame 15
				// with -102.04 and 77.96, and rotation always equals skew y. Keep both skews in
				// step when changing one.
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(183.4f,670.3f);
				sprite.scale = new Vector2(0.82f,0.82f);
				sprite.skew = new Vector2(-103.03f,76.97f);
				sprite.rotation = 76.97f;
				sprites.Add(sprite);
				// arm4 keeps rotation 20.04 in every frame except frame 16 (20.07). What moves is
				// its y: 648.05 here, up to 649.6 in frames 15 and 16, and down to 647.5 in frame
				// 19.
				sprite = new TPSprite();
				sprite.infoName = "_red_arm4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(73.5f,648.05f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(20.04f,20.04f);
				sprite.rotation = 20.04f;
				sprites.Add(sprite);
				// The first of two identical _Red_Foot2.png entries. The second, added after
				// BedFront, repeats this position, scale, skew and rotation exactly in every
				// frame, so a change to one must be copied to the other. Like the second leg4, its
				// skews differ by exactly 180 (-82.21 + 180 = 97.79).
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(216.75f,639.15f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-82.21f,97.79f);
				sprite.rotation = 97.79f;
				sprites.Add(sprite);
				// Blanket2, Blanket1 and BedFront come after every character part except the
				// second Foot2 copy, and before Stol and the snore letters. All three keep the
				// same literals in all ten frames.
				sprite = new TPSprite();
				sprite.infoName = "_Blanket2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(425.75f,487.05f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(92.15f,453.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedFront.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(308.15f,563.3f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				// The second Foot2 copy, placed after BedFront in the array. Its values match the
				// first copy exactly: (216.75, 639.15), scale 0.93, skew (-82.21, 97.79), rotation
				// 97.79.
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(216.75f,639.15f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-82.21f,97.79f);
				sprite.rotation = 97.79f;
				sprites.Add(sprite);
				// Stol sits at x -358.8, the smallest x of any entry, and keeps the same literals
				// in every frame.
				sprite = new TPSprite();
				sprite.infoName = "_Stol.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-358.8f,595.35f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				// Four _snoreZzz.png entries close the list and move one way only across frames 10
				// to 19. The first climbs in y from 1172.1 to 1228.5, about 6.27 per frame
				// ((1228.5 - 1172.1) / 9). Over the same frames its scale grows from 1.3 to 1.35
				// and its angle falls from 1.53 to 0.52.
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(260.6f,1172.1f);
				sprite.scale = new Vector2(1.3f,1.3f);
				sprite.skew = new Vector2(1.53f,1.53f);
				sprite.rotation = 1.53f;
				sprites.Add(sprite);
				// The second letter starts at (201.75, 1050.8) with scale 1.22 and angle 3.54. By
				// frame 19 it reaches (235.35, 1096.4) with 1.26 and 2.53, a change of 33.6 in x
				// and 45.6 in y over nine steps.
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(201.75f,1050.8f);
				sprite.scale = new Vector2(1.22f,1.22f);
				sprite.skew = new Vector2(3.54f,3.54f);
				sprite.rotation = 3.54f;
				sprites.Add(sprite);
				// The third letter goes from (101.5, 1020.75) to (156.7, 1041.15) over the ten
				// frames. Its x moves 55.2 while its y moves only 20.4. Its scale grows from 1.05
				// to 1.17 and its angle falls from 7.51 to 4.81.
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(101.5f,1020.75f);
				sprite.scale = new Vector2(1.05f,1.05f);
				sprite.skew = new Vector2(7.51f,7.51f);
				sprite.rotation = 7.51f;
				sprites.Add(sprite);
				// The letters are ordered from largest scale and highest y to smallest and lowest:
				// scale 1.3, 1.22, 1.05, 0.83 and y 1172.1, 1050.8, 1020.75, 941.5. Every frame
				// keeps that ordering; frame 19 has y 1228.5, 1096.4, 1041.15, 976.85. This last
				// letter goes from x -9.05 to 37.9.
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-9.05f,941.5f);
				sprite.scale = new Vector2(0.83f,0.83f);
				sprite.skew = new Vector2(12.81f,12.81f);
				sprite.rotation = 12.81f;
				sprites.Add(sprite);
				// ToArray copies the 31 entries into a new array in the order they were added. An
				// entry's index in frame.sprites is therefore its place in the sequence above.
				frame.sprites = sprites.ToArray();
				// Stores the frame at index framenum, 10 here. Since the cases go up to 19, frames
				// has to accept indices 10 through 19.
				frames[framenum] = frame;
				// Leaving after one case means each call builds at most one frame.
				break;
			// Frame 11 changes only the second pillow, the character parts and the snore letters.
			// The first six entries, both blankets, BedFront and Stol keep frame 10's literals.
			case 11:
					frame = new CFlashAnimationFrame();
				sprites.Clear();
				sprite = new TPSprite();
				sprite.infoName = "_BG.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(0f,767.7f);
				sprite.scale = new Vector2(20.78f,12.65f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_SpotLight.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-12.05f,469.55f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Shadow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-11.5f,460.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(82.45f,624.5f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-3.35f,658.95f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedMid.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(119.2f,602.4f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The second pillow moves 0.15 in x from frame 10 (-4.65 to -4.8), and its skew x
				// goes from 0.27 to 0.28.
				sprite.position = new Vector2(-4.8f,659.3f);
				sprite.scale = new Vector2(0.99f,1f);
				sprite.skew = new Vector2(0.28f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_arm5.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(18.9f,587.6f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(63.91f,63.91f);
				sprite.rotation = 63.91f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Tail.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The tail angle rises 0.49 (28.31 to 28.8), while arm5 rises 0.2 (63.71 to
				// 63.91). So between these two frames the tail turns more than twice as far.
				sprite.position = new Vector2(190.65f,614.55f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(28.8f,28.8f);
				sprite.rotation = 28.8f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_ear2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-61.65f,679.9f);
				sprite.scale = new Vector2(0.85f,0.85f);
				sprite.skew = new Vector2(-38.86f,-38.86f);
				sprite.rotation = -38.86f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Body1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// Body1's y rises 0.45 (624.4 to 624.85) and its rotation goes to -74.2. Skew x
				// stays at -62.19.
				sprite.position = new Vector2(138.1f,624.85f);
				sprite.scale = new Vector2(0.73f,0.78f);
				sprite.skew = new Vector2(-62.19f,-74.2f);
				sprite.rotation = -74.2f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_earBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-19.45f,718.45f);
				sprite.scale = new Vector2(0.86f,0.86f);
				sprite.skew = new Vector2(-32.31f,-32.31f);
				sprite.rotation = -32.31f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_skull2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-124.35f,665.2f);
				sprite.scale = new Vector2(0.93f,0.93f);
				// Here skull2's skew is -39.88 while its rotation is -39.87, 0.01 apart. Both eyes
				// and the mouth use -39.88 for skew and rotation.
				sprite.skew = new Vector2(-39.88f,-39.88f);
				sprite.rotation = -39.87f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-53.7f,645.95f);
				sprite.scale = new Vector2(0.59f,0.72f);
				sprite.skew = new Vector2(-39.88f,-39.88f);
				sprite.rotation = -39.88f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-17.75f,688.3f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-39.88f,-39.88f);
				sprite.rotation = -39.88f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_nose.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The nose's skew x goes from -41.68 to -43.39, while its rotation only goes from
				// -37.33 to -37.36. Its scale y becomes 0.98, so the nose changes mostly through
				// skew, not rotation.
				sprite.position = new Vector2(-20.9f,642.7f);
				sprite.scale = new Vector2(0.97f,0.98f);
				sprite.skew = new Vector2(-43.39f,-37.36f);
				sprite.rotation = -37.36f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_mouth6.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(3.75f,641.2f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-39.88f,-39.88f);
				sprite.rotation = -39.88f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(130.65f,554.75f);
				sprite.scale = new Vector2(0.93f,0.73f);
				sprite.skew = new Vector2(-48.15f,-18.52f);
				sprite.rotation = -18.52f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(172.35f,549.2f);
				sprite.scale = new Vector2(0.88f,0.86f);
				sprite.skew = new Vector2(-23.81f,-23.81f);
				sprite.rotation = -23.81f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The second leg4 moves to (183.6, 670.5) and its angle rises 0.26 (76.97 to
				// 77.23). Skew x follows to -102.77, keeping the 180 gap.
				sprite.position = new Vector2(183.6f,670.5f);
				sprite.scale = new Vector2(0.82f,0.82f);
				sprite.skew = new Vector2(-102.77f,77.23f);
				sprite.rotation = 77.23f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_arm4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(73.45f,648.5f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(20.04f,20.04f);
				sprite.rotation = 20.04f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// Both Foot2 copies change together to (216.75, 639.2), with angle 98.04 and skew
				// x -81.96, still 180 apart.
				sprite.position = new Vector2(216.75f,639.2f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-81.96f,98.04f);
				sprite.rotation = 98.04f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(425.75f,487.05f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(92.15f,453.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedFront.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(308.15f,563.3f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(216.75f,639.2f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-81.96f,98.04f);
				sprite.rotation = 98.04f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Stol.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-358.8f,595.35f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The first letter moves by (+0.85, +6.2) from frame 10 to (261.45, 1178.3) and
				// scales to 1.31. Its skew and rotation drop 0.22 to 1.31.
				sprite.position = new Vector2(261.45f,1178.3f);
				sprite.scale = new Vector2(1.31f,1.31f);
				sprite.skew = new Vector2(1.31f,1.31f);
				sprite.rotation = 1.31f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(206.3f,1055.15f);
				sprite.scale = new Vector2(1.22f,1.22f);
				sprite.skew = new Vector2(3.51f,3.51f);
				sprite.rotation = 3.51f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The third letter moves 6.25 in x and 2.25 in y in this step (101.5 to 107.75,
				// 1020.75 to 1023), so its x changes faster than its y. For the first letter it is
				// the other way round.
				sprite.position = new Vector2(107.75f,1023f);
				sprite.scale = new Vector2(1.07f,1.07f);
				sprite.skew = new Vector2(7.06f,7.06f);
				sprite.rotation = 7.06f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-5.2f,946.8f);
				sprite.scale = new Vector2(0.84f,0.84f);
				sprite.skew = new Vector2(12.55f,12.55f);
				sprite.rotation = 12.55f;
				sprites.Add(sprite);
				frame.sprites = sprites.ToArray();
				// Written to index 11, replacing anything stored there before.
				frames[framenum] = frame;
				break;
			// Frame 12 continues the same small changes. The skull, eyes and mouth turn together
			// to -40.08, and the mouth takes a transform whose skew x and rotation differ.
			case 12:
					frame = new CFlashAnimationFrame();
				sprites.Clear();
				sprite = new TPSprite();
				sprite.infoName = "_BG.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(0f,767.7f);
				sprite.scale = new Vector2(20.78f,12.65f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_SpotLight.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-12.05f,469.55f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Shadow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-11.5f,460.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(82.45f,624.5f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-3.35f,658.95f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedMid.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(119.2f,602.4f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The second pillow is at x -4.85 with skew x 0.29, 0.05 further in x than in
				// frame 11.
				sprite.position = new Vector2(-4.85f,659.3f);
				sprite.scale = new Vector2(0.99f,1f);
				sprite.skew = new Vector2(0.29f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_arm5.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(18.9f,587.6f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(63.92f,63.92f);
				sprite.rotation = 63.92f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Tail.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The tail is at (190.7, 614.45) with angle 29.08, up 0.28 from frame 11.
				sprite.position = new Vector2(190.7f,614.45f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(29.08f,29.08f);
				sprite.rotation = 29.08f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_ear2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-61.65f,679.9f);
				sprite.scale = new Vector2(0.85f,0.85f);
				sprite.skew = new Vector2(-38.9f,-38.9f);
				sprite.rotation = -38.9f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Body1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(138.05f,625.2f);
				sprite.scale = new Vector2(0.73f,0.78f);
				sprite.skew = new Vector2(-62.19f,-74.23f);
				sprite.rotation = -74.23f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_earBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-19.4f,718.5f);
				sprite.scale = new Vector2(0.86f,0.86f);
				sprite.skew = new Vector2(-32.27f,-32.27f);
				sprite.rotation = -32.27f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_skull2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// skull2's y drops 0.65 (665.2 to 664.55) in this step. The eyes follow (645.95 to
				// 645.6 and 688.3 to 688.1), so the head group moves together.
				sprite.position = new Vector2(-124.4f,664.55f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-40.08f,-40.08f);
				sprite.rotation = -40.08f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-53.75f,645.6f);
				sprite.scale = new Vector2(0.59f,0.72f);
				sprite.skew = new Vector2(-40.08f,-40.08f);
				sprite.rotation = -40.08f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-17.9f,688.1f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-40.08f,-40.08f);
				sprite.rotation = -40.08f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_nose.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The nose moves to (-20.25, 642.7) and its scale y reaches 0.99. Skew x reaches
				// -45.35 against rotation -37.53, a gap of 7.82.
				sprite.position = new Vector2(-20.25f,642.7f);
				sprite.scale = new Vector2(0.97f,0.99f);
				sprite.skew = new Vector2(-45.35f,-37.53f);
				sprite.rotation = -37.53f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_mouth6.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The mouth jumps 2.5 in x (3.75 to 6.25) and its scale y becomes 0.95. Its skew x
				// -43.63 no longer equals its rotation -40.08. The same shape, give or take 0.05,
				// returns in frames 13 and 16.
				sprite.position = new Vector2(6.25f,642.05f);
				sprite.scale = new Vector2(0.93f,0.95f);
				sprite.skew = new Vector2(-43.63f,-40.08f);
				sprite.rotation = -40.08f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(130.65f,554.75f);
				sprite.scale = new Vector2(0.93f,0.73f);
				sprite.skew = new Vector2(-48.38f,-18.56f);
				sprite.rotation = -18.56f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(172.3f,549.25f);
				sprite.scale = new Vector2(0.88f,0.86f);
				sprite.skew = new Vector2(-24.04f,-24.04f);
				sprite.rotation = -24.04f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The second leg4 is at (183.75, 670.75) with angle 77.48 and skew x -102.52,
				// still exactly 180 apart.
				sprite.position = new Vector2(183.75f,670.75f);
				sprite.scale = new Vector2(0.82f,0.82f);
				sprite.skew = new Vector2(-102.52f,77.48f);
				sprite.rotation = 77.48f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_arm4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(73.4f,648.85f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(20.04f,20.04f);
				sprite.rotation = 20.04f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(216.7f,639.2f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-81.72f,98.28f);
				sprite.rotation = 98.28f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(425.75f,487.05f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(92.15f,453.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedFront.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(308.15f,563.3f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(216.7f,639.2f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-81.72f,98.28f);
				sprite.rotation = 98.28f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Stol.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-358.8f,595.35f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The first letter is at (262.1, 1184.5) with scale 1.31, still, and its angle
				// drops only 0.03 to 1.28. The small angle steps alternate with steps of about
				// 0.22 across the frames (1.53, 1.31, 1.28, 1.25, 1.04, 1.01, 0.79, 0.76, 0.55,
				// 0.52).
				sprite.position = new Vector2(262.1f,1184.5f);
				sprite.scale = new Vector2(1.31f,1.31f);
				sprite.skew = new Vector2(1.28f,1.28f);
				sprite.rotation = 1.28f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The second letter moves to (210.65, 1059.8) with scale 1.23, and its angle drops
				// 0.21 to 3.3. It alternates like the first letter but one frame out of step:
				// 3.54, 3.51, 3.3, 3.27, 3.05, 3.02, 2.81, 2.78, 2.56, 2.53.
				sprite.position = new Vector2(210.65f,1059.8f);
				sprite.scale = new Vector2(1.23f,1.23f);
				sprite.skew = new Vector2(3.3f,3.3f);
				sprite.rotation = 3.3f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(113.85f,1025.25f);
				sprite.scale = new Vector2(1.08f,1.08f);
				sprite.skew = new Vector2(6.8f,6.8f);
				sprite.rotation = 6.8f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The fourth letter's x is -0.9 here. It turns positive, at 4, in frame 13.
				sprite.position = new Vector2(-0.9f,951.75f);
				sprite.scale = new Vector2(0.86f,0.86f);
				sprite.skew = new Vector2(12.29f,12.29f);
				sprite.rotation = 12.29f;
				sprites.Add(sprite);
				frame.sprites = sprites.ToArray();
				frames[framenum] = frame;
				break;
			// Frame 13 changes little from frame 12. The head angle goes to -40.09 and Body1's
			// rotation takes its largest single step in the run, 0.2.
			case 13:
					frame = new CFlashAnimationFrame();
				sprites.Clear();
				sprite = new TPSprite();
				sprite.infoName = "_BG.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(0f,767.7f);
				sprite.scale = new Vector2(20.78f,12.65f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_SpotLight.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-12.05f,469.55f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Shadow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-11.5f,460.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(82.45f,624.5f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-3.35f,658.95f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedMid.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(119.2f,602.4f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The second pillow is at x -4.95 with skew x 0.29, the same skew as in frame 12.
				sprite.position = new Vector2(-4.95f,659.3f);
				sprite.scale = new Vector2(0.99f,1f);
				sprite.skew = new Vector2(0.29f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_arm5.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(19f,587.55f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(63.93f,63.93f);
				sprite.rotation = 63.93f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Tail.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(190.65f,614.5f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(29.34f,29.34f);
				sprite.rotation = 29.34f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_ear2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-61.65f,679.9f);
				sprite.scale = new Vector2(0.85f,0.85f);
				sprite.skew = new Vector2(-38.88f,-38.88f);
				sprite.rotation = -38.88f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Body1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// Body1's rotation goes from -74.23 to -74.43, a step of 0.2. Its y rises 0.25 to
				// 625.45.
				sprite.position = new Vector2(138.05f,625.45f);
				sprite.scale = new Vector2(0.73f,0.78f);
				sprite.skew = new Vector2(-62.19f,-74.43f);
				sprite.rotation = -74.43f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_earBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-19.5f,718.45f);
				sprite.scale = new Vector2(0.86f,0.86f);
				sprite.skew = new Vector2(-32.56f,-32.56f);
				sprite.rotation = -32.56f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_skull2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-124.35f,664.5f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-40.09f,-40.09f);
				sprite.rotation = -40.09f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-53.7f,645.5f);
				sprite.scale = new Vector2(0.59f,0.72f);
				sprite.skew = new Vector2(-40.09f,-40.09f);
				sprite.rotation = -40.09f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-17.85f,688f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-40.09f,-40.09f);
				sprite.rotation = -40.09f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_nose.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The nose's scale y falls from 0.99 to 0.96 and its position moves to (-20.6,
				// 643.15). Skew x stays near -45.39 against rotation -37.78.
				sprite.position = new Vector2(-20.6f,643.15f);
				sprite.scale = new Vector2(0.97f,0.96f);
				sprite.skew = new Vector2(-45.39f,-37.78f);
				sprite.rotation = -37.78f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_mouth6.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The mouth stays close to frame 12: (6.3, 642), scale y 0.95, skew x -43.64
				// against rotation -40.09.
				sprite.position = new Vector2(6.3f,642f);
				sprite.scale = new Vector2(0.93f,0.95f);
				sprite.skew = new Vector2(-43.64f,-40.09f);
				sprite.rotation = -40.09f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(130.7f,554.85f);
				sprite.scale = new Vector2(0.93f,0.73f);
				sprite.skew = new Vector2(-48.41f,-18.78f);
				sprite.rotation = -18.78f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(172.35f,549.3f);
				sprite.scale = new Vector2(0.88f,0.86f);
				sprite.skew = new Vector2(-24.07f,-24.07f);
				sprite.rotation = -24.07f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The second leg4 is at (183.85, 670.9) with angle 77.72 and skew x -102.28,
				// keeping the 180 gap.
				sprite.position = new Vector2(183.85f,670.9f);
				sprite.scale = new Vector2(0.82f,0.82f);
				sprite.skew = new Vector2(-102.28f,77.72f);
				sprite.rotation = 77.72f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_arm4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(73.45f,649.25f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(20.04f,20.04f);
				sprite.rotation = 20.04f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// Both Foot2 copies move to (216.6, 639.2) with angle 98.51 and skew x -81.49.
				sprite.position = new Vector2(216.6f,639.2f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-81.49f,98.51f);
				sprite.rotation = 98.51f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(425.75f,487.05f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(92.15f,453.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedFront.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(308.15f,563.3f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(216.6f,639.2f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-81.49f,98.51f);
				sprite.rotation = 98.51f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Stol.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-358.8f,595.35f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The first letter climbs 6.4 in y to 1190.9 and scales to 1.32. Its angle drops
				// 0.03 to 1.25.
				sprite.position = new Vector2(262.45f,1190.9f);
				sprite.scale = new Vector2(1.32f,1.32f);
				sprite.skew = new Vector2(1.25f,1.25f);
				sprite.rotation = 1.25f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(214.8f,1064.55f);
				sprite.scale = new Vector2(1.23f,1.23f);
				sprite.skew = new Vector2(3.27f,3.27f);
				sprite.rotation = 3.27f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(120.15f,1027.5f);
				sprite.scale = new Vector2(1.09f,1.09f);
				sprite.skew = new Vector2(6.53f,6.53f);
				sprite.rotation = 6.53f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The fourth letter reaches x 4, its first positive x, and scale 0.87.
				sprite.position = new Vector2(4f,956.15f);
				sprite.scale = new Vector2(0.87f,0.87f);
				sprite.skew = new Vector2(12.02f,12.02f);
				sprite.rotation = 12.02f;
				sprites.Add(sprite);
				frame.sprites = sprites.ToArray();
				frames[framenum] = frame;
				break;
			// Frame 14 has the smallest vertical scales for the nose (0.93) and mouth (0.9) in the
			// run. Frame 15 repeats the mouth almost exactly.
			case 14:
					frame = new CFlashAnimationFrame();
				sprites.Clear();
				sprite = new TPSprite();
				sprite.infoName = "_BG.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(0f,767.7f);
				sprite.scale = new Vector2(20.78f,12.65f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_SpotLight.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-12.05f,469.55f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Shadow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-11.5f,460.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(82.45f,624.5f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-3.35f,658.95f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedMid.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(119.2f,602.4f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The second pillow moves to (-5.05, 659.35) with skew x 0.3. Its y is 0.05 higher
				// than in frames 10 to 13.
				sprite.position = new Vector2(-5.05f,659.35f);
				sprite.scale = new Vector2(0.99f,1f);
				sprite.skew = new Vector2(0.3f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_arm5.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(18.95f,587.6f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(63.94f,63.94f);
				sprite.rotation = 63.94f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Tail.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(190.65f,614.5f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(29.58f,29.58f);
				sprite.rotation = 29.58f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_ear2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// ear2's angle steps 0.2 further (-38.88 to -39.08) and its y drops to 679.85.
				sprite.position = new Vector2(-61.65f,679.85f);
				sprite.scale = new Vector2(0.85f,0.85f);
				sprite.skew = new Vector2(-39.08f,-39.08f);
				sprite.rotation = -39.08f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Body1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// Body1 is at (138, 625.65) with rotation -74.44, only 0.01 beyond frame 13.
				sprite.position = new Vector2(138f,625.65f);
				sprite.scale = new Vector2(0.73f,0.78f);
				sprite.skew = new Vector2(-62.19f,-74.44f);
				sprite.rotation = -74.44f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_earBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-19.6f,718.45f);
				sprite.scale = new Vector2(0.86f,0.86f);
				// earBack turns to -32.81, 0.25 beyond frame 13's -32.56, continuing toward its
				// frame-16 extreme of -33.27.
				sprite.skew = new Vector2(-32.81f,-32.81f);
				sprite.rotation = -32.81f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_skull2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-124.35f,664.6f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-40.1f,-40.1f);
				sprite.rotation = -40.1f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-53.7f,645.6f);
				sprite.scale = new Vector2(0.59f,0.72f);
				sprite.skew = new Vector2(-40.1f,-40.1f);
				sprite.rotation = -40.1f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-17.85f,688.1f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-40.1f,-40.1f);
				sprite.rotation = -40.1f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_nose.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The nose is at (-21, 643.75) with scale (0.97, 0.93) and skew x -45.69 against
				// rotation -37.69. The gap of 8.0 degrees is the widest of any frame.
				sprite.position = new Vector2(-21f,643.75f);
				sprite.scale = new Vector2(0.97f,0.93f);
				sprite.skew = new Vector2(-45.69f,-37.69f);
				sprite.rotation = -37.69f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_mouth6.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The mouth is at (4.85, 643.9) with scale (0.93, 0.9), 1.45 to the left of frame
				// 13's x. Skew x is -43.86 against rotation -40.1.
				sprite.position = new Vector2(4.85f,643.9f);
				sprite.scale = new Vector2(0.93f,0.9f);
				sprite.skew = new Vector2(-43.86f,-40.1f);
				sprite.rotation = -40.1f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(130.85f,554.85f);
				sprite.scale = new Vector2(0.93f,0.73f);
				sprite.skew = new Vector2(-48.64f,-18.82f);
				sprite.rotation = -18.82f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(172.3f,549.35f);
				sprite.scale = new Vector2(0.88f,0.86f);
				sprite.skew = new Vector2(-24.09f,-24.09f);
				sprite.rotation = -24.09f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The second leg4 moves to (183.95, 670.95) with angle 77.94. Skew x -102.06 keeps
				// the 180 gap.
				sprite.position = new Vector2(183.95f,670.95f);
				sprite.scale = new Vector2(0.82f,0.82f);
				sprite.skew = new Vector2(-102.06f,77.94f);
				sprite.rotation = 77.94f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_arm4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(73.4f,649.45f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(20.04f,20.04f);
				sprite.rotation = 20.04f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(216.7f,639.25f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-81.46f,98.54f);
				sprite.rotation = 98.54f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(425.75f,487.05f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(92.15f,453.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedFront.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(308.15f,563.3f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(216.7f,639.25f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-81.46f,98.54f);
				sprite.rotation = 98.54f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Stol.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-358.8f,595.35f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(262.5f,1197.25f);
				sprite.scale = new Vector2(1.32f,1.32f);
				sprite.skew = new Vector2(1.04f,1.04f);
				// The first letter's angle drops 0.21 (1.25 to 1.04) while its y climbs 6.35 to
				// 1197.25. Its x, 262.5, is the largest it reaches before drifting back to 259.45
				// by frame 19.
				sprite.rotation = 1.04f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(218.75f,1069.45f);
				sprite.scale = new Vector2(1.24f,1.24f);
				sprite.skew = new Vector2(3.05f,3.05f);
				sprite.rotation = 3.05f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The third letter is at (126.25, 1029.75) with scale 1.1, still moving about 6.1
				// in x and 2.25 in y per frame.
				sprite.position = new Vector2(126.25f,1029.75f);
				sprite.scale = new Vector2(1.1f,1.1f);
				sprite.skew = new Vector2(6.27f,6.27f);
				sprite.rotation = 6.27f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(9.1f,960.15f);
				sprite.scale = new Vector2(0.88f,0.88f);
				sprite.skew = new Vector2(11.76f,11.76f);
				sprite.rotation = 11.76f;
				sprites.Add(sprite);
				frame.sprites = sprites.ToArray();
				frames[framenum] = frame;
				break;
			// Frame 15 repeats much of the face from earlier frames. The nose equals frame 13's to
			// within 0.05, and the mouth is within 0.05 of frame 14's. Body1, the tail and the
			// limbs keep moving toward their frame-16 extremes.
			case 15:
					frame = new CFlashAnimationFrame();
				sprites.Clear();
				sprite = new TPSprite();
				sprite.infoName = "_BG.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(0f,767.7f);
				sprite.scale = new Vector2(20.78f,12.65f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_SpotLight.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-12.05f,469.55f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Shadow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-11.5f,460.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(82.45f,624.5f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-3.35f,658.95f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedMid.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(119.2f,602.4f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The second pillow is at (-5.1, 659.35) with skew x 0.31.
				sprite.position = new Vector2(-5.1f,659.35f);
				sprite.scale = new Vector2(0.99f,1f);
				sprite.skew = new Vector2(0.31f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_arm5.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(18.95f,587.6f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(63.94f,63.94f);
				sprite.rotation = 63.94f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Tail.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The tail's angle reaches 29.8, 0.22 above frame 14, and its x is 190.7.
				sprite.position = new Vector2(190.7f,614.5f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(29.8f,29.8f);
				sprite.rotation = 29.8f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_ear2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-61.7f,679.85f);
				sprite.scale = new Vector2(0.85f,0.85f);
				sprite.skew = new Vector2(-39.09f,-39.09f);
				sprite.rotation = -39.09f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Body1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(138f,625.75f);
				// Body1's scale x becomes 0.74 for the first time, in frames 15 and 16 only. Frame
				// 19 goes down to 0.72.
				sprite.scale = new Vector2(0.74f,0.78f);
				sprite.skew = new Vector2(-62.19f,-74.45f);
				sprite.rotation = -74.45f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_earBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-19.6f,718.25f);
				sprite.scale = new Vector2(0.86f,0.86f);
				// earBack turns to -33.06 and its y drops to 718.25.
				sprite.skew = new Vector2(-33.06f,-33.06f);
				sprite.rotation = -33.06f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_skull2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-124.35f,664.5f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-40.1f,-40.1f);
				sprite.rotation = -40.1f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-53.65f,645.55f);
				sprite.scale = new Vector2(0.59f,0.72f);
				sprite.skew = new Vector2(-40.1f,-40.1f);
				sprite.rotation = -40.1f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-17.85f,688.05f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-40.1f,-40.1f);
				sprite.rotation = -40.1f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_nose.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-20.6f,643.2f);
				sprite.scale = new Vector2(0.97f,0.96f);
				// The nose's skew (-45.4, -37.79) differs from frame 13's (-45.39, -37.78) by 0.01
				// each.
				sprite.skew = new Vector2(-45.4f,-37.79f);
				sprite.rotation = -37.79f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_mouth6.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(4.85f,643.85f);
				sprite.scale = new Vector2(0.93f,0.9f);
				sprite.skew = new Vector2(-43.87f,-40.1f);
				sprite.rotation = -40.1f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The first leg4 reaches y 555, its highest, with skew x -48.86 against rotation
				// -19.04.
				sprite.position = new Vector2(130.8f,555f);
				sprite.scale = new Vector2(0.93f,0.73f);
				sprite.skew = new Vector2(-48.86f,-19.04f);
				sprite.rotation = -19.04f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// Foot is at (172.2, 549.5) with angle -24.29, the smallest x and largest y it
				// takes.
				sprite.position = new Vector2(172.2f,549.5f);
				sprite.scale = new Vector2(0.88f,0.86f);
				sprite.skew = new Vector2(-24.29f,-24.29f);
				sprite.rotation = -24.29f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(184.05f,671.1f);
				sprite.scale = new Vector2(0.82f,0.82f);
				sprite.skew = new Vector2(-102.04f,77.96f);
				sprite.rotation = 77.96f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_arm4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(73.4f,649.6f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(20.04f,20.04f);
				sprite.rotation = 20.04f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(216.65f,639.2f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-81.44f,98.56f);
				sprite.rotation = 98.56f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(425.75f,487.05f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(92.15f,453.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedFront.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(308.15f,563.3f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(216.65f,639.2f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-81.44f,98.56f);
				sprite.rotation = 98.56f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Stol.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-358.8f,595.35f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The first letter is at (262.45, 1203.55) with scale 1.33 and angle 1.01.
				sprite.position = new Vector2(262.45f,1203.55f);
				sprite.scale = new Vector2(1.33f,1.33f);
				sprite.skew = new Vector2(1.01f,1.01f);
				sprite.rotation = 1.01f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(222.45f,1074.65f);
				sprite.scale = new Vector2(1.24f,1.24f);
				sprite.skew = new Vector2(3.02f,3.02f);
				sprite.rotation = 3.02f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(132.4f,1032.05f);
				sprite.scale = new Vector2(1.12f,1.12f);
				sprite.skew = new Vector2(6.01f,6.01f);
				sprite.rotation = 6.01f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The fourth letter's angle drops 0.45 (11.76 to 11.31), against its usual step of
				// about 0.26. The same larger drop comes again in frame 19 (10.52 to 10.07).
				sprite.position = new Vector2(14.45f,963.9f);
				sprite.scale = new Vector2(0.89f,0.89f);
				sprite.skew = new Vector2(11.31f,11.31f);
				sprite.rotation = 11.31f;
				sprites.Add(sprite);
				frame.sprites = sprites.ToArray();
				frames[framenum] = frame;
				break;
			// Frame 16 holds the extreme angle for many parts: tail 29.82, ear2 -39.14, earBack
			// -33.27, skull2 -40.11, first leg4 -19.22, Foot -24.31 and Foot2 98.74. Frame 17 then
			// turns them back.
			case 16:
					frame = new CFlashAnimationFrame();
				sprites.Clear();
				sprite = new TPSprite();
				sprite.infoName = "_BG.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(0f,767.7f);
				sprite.scale = new Vector2(20.78f,12.65f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_SpotLight.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-12.05f,469.55f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Shadow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-11.5f,460.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(82.45f,624.5f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-3.35f,658.95f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedMid.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(119.2f,602.4f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The second pillow is at x -5.3 with skew x 0.53, 0.22 above both frame 15 and
				// frame 17.
				sprite.position = new Vector2(-5.3f,659.3f);
				sprite.scale = new Vector2(0.99f,1f);
				sprite.skew = new Vector2(0.53f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_arm5.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(18.85f,587.55f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(63.92f,63.92f);
				sprite.rotation = 63.92f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Tail.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(190.65f,614.5f);
				sprite.scale = new Vector2(0.93f,0.93f);
				// The tail's skew is 29.81 while its rotation is 29.82, 0.01 apart.
				sprite.skew = new Vector2(29.81f,29.81f);
				sprite.rotation = 29.82f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_ear2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-61.7f,679.7f);
				// ear2's scale is 0.86, the only frame where it is not 0.85.
				sprite.scale = new Vector2(0.86f,0.86f);
				sprite.skew = new Vector2(-39.14f,-39.14f);
				sprite.rotation = -39.14f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Body1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(138.05f,625.75f);
				sprite.scale = new Vector2(0.74f,0.78f);
				sprite.skew = new Vector2(-62.19f,-74.35f);
				sprite.rotation = -74.35f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_earBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-19.75f,718.2f);
				// earBack's scale is 0.87, the only frame where it is not 0.86. Its angle reaches
				// -33.27.
				sprite.scale = new Vector2(0.87f,0.87f);
				sprite.skew = new Vector2(-33.27f,-33.27f);
				sprite.rotation = -33.27f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_skull2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// skull2's x is -124.7, 0.3 to 0.5 left of every other frame's value. The eyes
				// also shift left 0.15 (to -53.85 and -18).
				sprite.position = new Vector2(-124.7f,664.45f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-40.11f,-40.11f);
				sprite.rotation = -40.11f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-53.85f,645.55f);
				sprite.scale = new Vector2(0.59f,0.72f);
				sprite.skew = new Vector2(-40.11f,-40.11f);
				sprite.rotation = -40.11f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-18f,688.15f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-40.11f,-40.11f);
				sprite.rotation = -40.11f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_nose.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The nose returns almost to frame 12: (-20.3, 642.65), scale y 0.99, skew x
				// -45.39 against rotation -37.56.
				sprite.position = new Vector2(-20.3f,642.65f);
				sprite.scale = new Vector2(0.97f,0.99f);
				sprite.skew = new Vector2(-45.39f,-37.56f);
				sprite.rotation = -37.56f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_mouth6.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The mouth returns to frame 12's (6.25, 642) with scale y 0.95. Skew x -43.66
				// against -40.11.
				sprite.position = new Vector2(6.25f,642f);
				sprite.scale = new Vector2(0.93f,0.95f);
				sprite.skew = new Vector2(-43.66f,-40.11f);
				sprite.rotation = -40.11f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(130.95f,554.95f);
				sprite.scale = new Vector2(0.93f,0.73f);
				sprite.skew = new Vector2(-48.9f,-19.22f);
				sprite.rotation = -19.22f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(172.25f,549.45f);
				// Foot's scale x is 0.89, the only frame where it is not 0.88.
				sprite.scale = new Vector2(0.89f,0.86f);
				sprite.skew = new Vector2(-24.31f,-24.31f);
				sprite.rotation = -24.31f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(184.05f,671.2f);
				sprite.scale = new Vector2(0.82f,0.82f);
				sprite.skew = new Vector2(-102.1f,77.9f);
				sprite.rotation = 77.9f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_arm4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(73.35f,649.6f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(20.07f,20.07f);
				// arm4's angle is 20.07 in this frame only. Every other frame uses 20.04.
				sprite.rotation = 20.07f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(216.55f,639.15f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-81.26f,98.74f);
				sprite.rotation = 98.74f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(425.75f,487.05f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(92.15f,453.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedFront.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(308.15f,563.3f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(216.55f,639.15f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-81.26f,98.74f);
				sprite.rotation = 98.74f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Stol.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-358.8f,595.35f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The first letter's x falls to 262 while its y keeps rising to 1209.75. From here
				// its x keeps falling each frame.
				sprite.position = new Vector2(262f,1209.75f);
				sprite.scale = new Vector2(1.33f,1.33f);
				sprite.skew = new Vector2(0.79f,0.79f);
				sprite.rotation = 0.79f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(226.05f,1079.8f);
				sprite.scale = new Vector2(1.24f,1.24f);
				sprite.skew = new Vector2(2.81f,2.81f);
				sprite.rotation = 2.81f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(138.6f,1034.2f);
				sprite.scale = new Vector2(1.13f,1.13f);
				sprite.skew = new Vector2(5.56f,5.56f);
				sprite.rotation = 5.56f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(20.15f,967.45f);
				sprite.scale = new Vector2(0.91f,0.91f);
				sprite.skew = new Vector2(11.04f,11.04f);
				sprite.rotation = 11.04f;
				sprites.Add(sprite);
				frame.sprites = sprites.ToArray();
				frames[framenum] = frame;
				break;
			// Frame 17 brings the head back near frame 10. skull2 is at -39.86 and y 665.25,
			// mouth6 at (3.75, 641.2) with equal skew -39.86, and the nose at skew (-41.69,
			// -37.33) against frame 10's (-41.68, -37.33). The snore letters keep their forward
			// movement.
			case 17:
					frame = new CFlashAnimationFrame();
				sprites.Clear();
				sprite = new TPSprite();
				sprite.infoName = "_BG.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(0f,767.7f);
				sprite.scale = new Vector2(20.78f,12.65f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_SpotLight.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-12.05f,469.55f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Shadow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-11.5f,460.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(82.45f,624.5f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-3.35f,658.95f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedMid.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(119.2f,602.4f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The second pillow is at x -5.15, 0.15 back from frame 16, and its skew x falls
				// from 0.53 to 0.31.
				sprite.position = new Vector2(-5.15f,659.35f);
				sprite.scale = new Vector2(0.99f,1f);
				sprite.skew = new Vector2(0.31f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_arm5.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(18.9f,587.55f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(63.94f,63.94f);
				sprite.rotation = 63.94f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Tail.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The tail's angle drops 0.76 (29.82 to 29.06), its largest single step in the
				// run.
				sprite.position = new Vector2(190.7f,614.4f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(29.06f,29.06f);
				sprite.rotation = 29.06f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_ear2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// ear2 moves to (-61.6, 680.2) with angle -38.59, already past frame 10's -38.86
				// in the other direction.
				sprite.position = new Vector2(-61.6f,680.2f);
				sprite.scale = new Vector2(0.85f,0.85f);
				sprite.skew = new Vector2(-38.59f,-38.59f);
				sprite.rotation = -38.59f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Body1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// Body1 moves to (137.85, 625.25) with rotation -74.21, close to frame 10's
				// -74.18.
				sprite.position = new Vector2(137.85f,625.25f);
				sprite.scale = new Vector2(0.73f,0.78f);
				sprite.skew = new Vector2(-62.19f,-74.21f);
				sprite.rotation = -74.21f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_earBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-19.4f,718.6f);
				sprite.scale = new Vector2(0.86f,0.86f);
				sprite.skew = new Vector2(-32.32f,-32.32f);
				sprite.rotation = -32.32f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_skull2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// skull2 returns to y 665.25 and rotation -39.86, frame 10's values, with x
				// -124.35 instead of -124.4.
				sprite.position = new Vector2(-124.35f,665.25f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-39.86f,-39.86f);
				sprite.rotation = -39.86f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-53.7f,646f);
				sprite.scale = new Vector2(0.59f,0.72f);
				sprite.skew = new Vector2(-39.86f,-39.86f);
				sprite.rotation = -39.86f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-17.75f,688.35f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-39.86f,-39.86f);
				sprite.rotation = -39.86f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_nose.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The nose's position (-21.7, 642.4) is 0.05 from frame 10's (-21.7, 642.45), and
				// its scale is back to 0.97 on both axes.
				sprite.position = new Vector2(-21.7f,642.4f);
				sprite.scale = new Vector2(0.97f,0.97f);
				sprite.skew = new Vector2(-41.69f,-37.33f);
				sprite.rotation = -37.33f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_mouth6.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The mouth returns to frame 10's form: equal skew and rotation -39.86, scale 0.93
				// on both axes.
				sprite.position = new Vector2(3.75f,641.2f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-39.86f,-39.86f);
				sprite.rotation = -39.86f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The first leg4's skew x is -48.89 here and stays at that value in frames 18 and
				// 19, while its rotation moves from -19.05 to -18.8.
				sprite.position = new Vector2(130.8f,554.85f);
				sprite.scale = new Vector2(0.93f,0.73f);
				sprite.skew = new Vector2(-48.89f,-19.05f);
				sprite.rotation = -19.05f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(172.35f,549.1f);
				sprite.scale = new Vector2(0.88f,0.86f);
				sprite.skew = new Vector2(-23.83f,-23.83f);
				sprite.rotation = -23.83f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(183.75f,670.6f);
				sprite.scale = new Vector2(0.82f,0.82f);
				sprite.skew = new Vector2(-102.32f,77.68f);
				sprite.rotation = 77.68f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_arm4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// arm4's y drops 0.6 (649.6 to 649), the start of its fall to 647.5 by frame 19.
				sprite.position = new Vector2(73.5f,649f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(20.04f,20.04f);
				sprite.rotation = 20.04f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(216.6f,639.2f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-81.72f,98.28f);
				sprite.rotation = 98.28f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(425.75f,487.05f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(92.15f,453.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedFront.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(308.15f,563.3f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(216.6f,639.2f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-81.72f,98.28f);
				sprite.rotation = 98.28f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Stol.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-358.8f,595.35f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The first letter is at (261.4, 1216.05) with scale 1.34 and angle 0.76.
				sprite.position = new Vector2(261.4f,1216.05f);
				sprite.scale = new Vector2(1.34f,1.34f);
				sprite.skew = new Vector2(0.76f,0.76f);
				sprite.rotation = 0.76f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(229.4f,1085.2f);
				sprite.scale = new Vector2(1.25f,1.25f);
				sprite.skew = new Vector2(2.78f,2.78f);
				sprite.rotation = 2.78f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(144.7f,1036.45f);
				sprite.scale = new Vector2(1.14f,1.14f);
				sprite.skew = new Vector2(5.29f,5.29f);
				sprite.rotation = 5.29f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The fourth letter is at (26.1, 970.8) with scale 0.92 and angle 10.78.
				sprite.position = new Vector2(26.1f,970.8f);
				sprite.scale = new Vector2(0.92f,0.92f);
				sprite.skew = new Vector2(10.78f,10.78f);
				sprite.rotation = 10.78f;
				sprites.Add(sprite);
				frame.sprites = sprites.ToArray();
				frames[framenum] = frame;
				break;
			// Frame 18 carries several parts past frame 10's values in the other direction. The
			// tail is at 28.3 against 28.31, ear2 at -38.08 against -38.86, earBack at -31.32
			// against -32.11, skull2 at -39.61 against -39.86, and Body1's rotation at -73.98
			// against -74.18.
			case 18:
					frame = new CFlashAnimationFrame();
				sprites.Clear();
				sprite = new TPSprite();
				sprite.infoName = "_BG.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(0f,767.7f);
				sprite.scale = new Vector2(20.78f,12.65f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_SpotLight.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-12.05f,469.55f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Shadow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-11.5f,460.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(82.45f,624.5f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-3.35f,658.95f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedMid.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(119.2f,602.4f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The second pillow is at (-5.05, 659.35) with skew x 0.29.
				sprite.position = new Vector2(-5.05f,659.35f);
				sprite.scale = new Vector2(0.99f,1f);
				sprite.skew = new Vector2(0.29f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_arm5.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(18.8f,587.65f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(63.93f,63.93f);
				sprite.rotation = 63.93f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Tail.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(190.6f,614.35f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(28.3f,28.3f);
				sprite.rotation = 28.3f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_ear2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-61.5f,680.55f);
				sprite.scale = new Vector2(0.85f,0.85f);
				sprite.skew = new Vector2(-38.08f,-38.08f);
				sprite.rotation = -38.08f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Body1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(137.8f,624.65f);
				sprite.scale = new Vector2(0.73f,0.78f);
				sprite.skew = new Vector2(-62.19f,-73.98f);
				sprite.rotation = -73.98f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_earBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// earBack moves to (-19.05, 719), its highest y so far, with angle -31.32.
				sprite.position = new Vector2(-19.05f,719f);
				sprite.scale = new Vector2(0.86f,0.86f);
				sprite.skew = new Vector2(-31.32f,-31.32f);
				sprite.rotation = -31.32f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_skull2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// skull2's y rises to 665.9, 0.65 above frame 17, and its rotation is -39.61.
				sprite.position = new Vector2(-124.2f,665.9f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-39.61f,-39.61f);
				sprite.rotation = -39.61f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-53.7f,646.25f);
				sprite.scale = new Vector2(0.59f,0.72f);
				sprite.skew = new Vector2(-39.61f,-39.61f);
				sprite.rotation = -39.61f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-17.55f,688.45f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-39.61f,-39.61f);
				sprite.rotation = -39.61f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_nose.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The nose moves to (-22, 642.9) and its scale x drops to 0.96, its first change
				// from 0.97. Skew x -41.12 against rotation -37.1.
				sprite.position = new Vector2(-22f,642.9f);
				sprite.scale = new Vector2(0.96f,0.97f);
				sprite.skew = new Vector2(-41.12f,-37.1f);
				sprite.rotation = -37.1f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_mouth6.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The mouth is at (3.75, 641.25), frame 10's exact position, with equal skew and
				// rotation -39.61.
				sprite.position = new Vector2(3.75f,641.25f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-39.61f,-39.61f);
				sprite.rotation = -39.61f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(130.8f,554.75f);
				sprite.scale = new Vector2(0.93f,0.73f);
				sprite.skew = new Vector2(-48.89f,-18.83f);
				sprite.rotation = -18.83f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// Foot is at (172.55, 549.05) with angle -23.55, just past frame 10's -23.57.
				sprite.position = new Vector2(172.55f,549.05f);
				sprite.scale = new Vector2(0.88f,0.86f);
				sprite.skew = new Vector2(-23.55f,-23.55f);
				sprite.rotation = -23.55f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(183.55f,670.3f);
				sprite.scale = new Vector2(0.82f,0.82f);
				sprite.skew = new Vector2(-102.8f,77.2f);
				sprite.rotation = 77.2f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_arm4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(73.5f,648.25f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(20.04f,20.04f);
				sprite.rotation = 20.04f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// Both Foot2 copies move to (216.8, 639.2) with angle 97.81 and skew x -82.19.
				sprite.position = new Vector2(216.8f,639.2f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-82.19f,97.81f);
				sprite.rotation = 97.81f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(425.75f,487.05f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(92.15f,453.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedFront.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(308.15f,563.3f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(216.8f,639.2f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-82.19f,97.81f);
				sprite.rotation = 97.81f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Stol.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-358.8f,595.35f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The first letter is at (260.55, 1222.35) with scale 1.34 and angle 0.55.
				sprite.position = new Vector2(260.55f,1222.35f);
				sprite.scale = new Vector2(1.34f,1.34f);
				sprite.skew = new Vector2(0.55f,0.55f);
				sprite.rotation = 0.55f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(232.55f,1090.7f);
				sprite.scale = new Vector2(1.25f,1.25f);
				sprite.skew = new Vector2(2.56f,2.56f);
				sprite.rotation = 2.56f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The third letter is at (150.7, 1038.65) with scale 1.15, about 6 further in x
				// than frame 17.
				sprite.position = new Vector2(150.7f,1038.65f);
				sprite.scale = new Vector2(1.15f,1.15f);
				sprite.skew = new Vector2(5.03f,5.03f);
				sprite.rotation = 5.03f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(31.85f,973.9f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(10.52f,10.52f);
				sprite.rotation = 10.52f;
				sprites.Add(sprite);
				frame.sprites = sprites.ToArray();
				frames[framenum] = frame;
				break;
			// Frame 19 continues frame 18's direction for every character part. It is also the
			// only frame that uses _red_mouth7.png in place of _red_mouth6.png.
			case 19:
					frame = new CFlashAnimationFrame();
				sprites.Clear();
				sprite = new TPSprite();
				sprite.infoName = "_BG.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(0f,767.7f);
				sprite.scale = new Vector2(20.78f,12.65f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_SpotLight.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-12.05f,469.55f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Shadow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-11.5f,460.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(82.45f,624.5f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-3.35f,658.95f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedMid.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(119.2f,602.4f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Pillow.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The second pillow is at (-4.95, 659.35) with skew x 0.28. That is frame 13's x,
				// but with a y 0.05 higher and a skew 0.01 lower.
				sprite.position = new Vector2(-4.95f,659.35f);
				sprite.scale = new Vector2(0.99f,1f);
				sprite.skew = new Vector2(0.28f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_arm5.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(18.8f,587.65f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(63.93f,63.93f);
				sprite.rotation = 63.93f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Tail.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The tail's angle is 27.35, its lowest in the run, 0.96 below frame 10.
				sprite.position = new Vector2(190.6f,614.3f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(27.35f,27.35f);
				sprite.rotation = 27.35f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_ear2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// ear2 is at (-61.35, 681) with angle -37.38, its highest y and least negative
				// angle in the run.
				sprite.position = new Vector2(-61.35f,681f);
				sprite.scale = new Vector2(0.85f,0.85f);
				sprite.skew = new Vector2(-37.38f,-37.38f);
				sprite.rotation = -37.38f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Body1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// Body1's scale x drops to 0.72, its only frame below 0.73. It sits at (137.65,
				// 624.05) with rotation -73.93.
				sprite.position = new Vector2(137.65f,624.05f);
				sprite.scale = new Vector2(0.72f,0.78f);
				sprite.skew = new Vector2(-62.19f,-73.93f);
				sprite.rotation = -73.93f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_earBack.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// earBack's angle is -30.33, 1.78 past frame 10's -32.11, with y 719.3.
				sprite.position = new Vector2(-18.65f,719.3f);
				sprite.scale = new Vector2(0.86f,0.86f);
				sprite.skew = new Vector2(-30.33f,-30.33f);
				sprite.rotation = -30.33f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_skull2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// skull2 is at (-124.2, 666.6) with rotation -39.36. Both eyes and the mouth use
				// -39.36 too.
				sprite.position = new Vector2(-124.2f,666.6f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-39.36f,-39.36f);
				sprite.rotation = -39.36f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-53.75f,646.7f);
				sprite.scale = new Vector2(0.59f,0.72f);
				sprite.skew = new Vector2(-39.36f,-39.36f);
				sprite.rotation = -39.36f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_Eye1Sleep.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-17.4f,688.75f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-39.36f,-39.36f);
				sprite.rotation = -39.36f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_nose.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The nose moves to (-22.3, 643.75) with scale (0.95, 0.97). Skew x -40.42 against
				// rotation -36.85 is its smallest gap, 3.57.
				sprite.position = new Vector2(-22.3f,643.75f);
				sprite.scale = new Vector2(0.95f,0.97f);
				sprite.skew = new Vector2(-40.42f,-36.85f);
				sprite.rotation = -36.85f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				// The image changes to _red_mouth7.png, and getSpriteInfo is called with this
				// name, so the entry carries whatever that name looks up to. It sits at (2.35,
				// 639.35), 1.4 lower in x and 1.9 lower in y than frame 18's mouth6 at (3.75,
				// 641.25).
				sprite.infoName = "_red_mouth7.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(2.35f,639.35f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-39.36f,-39.36f);
				sprite.rotation = -39.36f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(130.8f,554.7f);
				sprite.scale = new Vector2(0.93f,0.73f);
				sprite.skew = new Vector2(-48.89f,-18.8f);
				sprite.rotation = -18.8f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// Foot is at (172.7, 548.9) with angle -23.08, its largest x, smallest y and least
				// negative angle.
				sprite.position = new Vector2(172.7f,548.9f);
				sprite.scale = new Vector2(0.88f,0.86f);
				sprite.skew = new Vector2(-23.08f,-23.08f);
				sprite.rotation = -23.08f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_leg4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The second leg4 is at (183.25, 670.05) with angle 76.73, its lowest. Skew x
				// -103.27 keeps the 180 gap.
				sprite.position = new Vector2(183.25f,670.05f);
				sprite.scale = new Vector2(0.82f,0.82f);
				sprite.skew = new Vector2(-103.27f,76.73f);
				sprite.rotation = 76.73f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_red_arm4.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// arm4's y is 647.5, its lowest, 0.55 below frame 10's 648.05.
				sprite.position = new Vector2(73.55f,647.5f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(20.04f,20.04f);
				sprite.rotation = 20.04f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// Both Foot2 copies are at (216.85, 639.2) with angle 97.53, their lowest. Skew x
				// is -82.47.
				sprite.position = new Vector2(216.85f,639.2f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-82.47f,97.53f);
				sprite.rotation = 97.53f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(425.75f,487.05f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Blanket1.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(92.15f,453.8f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_BedFront.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(308.15f,563.3f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Red_Foot2.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(216.85f,639.2f);
				sprite.scale = new Vector2(0.93f,0.93f);
				sprite.skew = new Vector2(-82.47f,97.53f);
				sprite.rotation = 97.53f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_Stol.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(-358.8f,595.35f);
				sprite.scale = new Vector2(1f,1f);
				sprite.skew = new Vector2(0f,0f);
				sprite.rotation = 0f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The first letter ends at (259.45, 1228.5) with scale 1.35 and angle 0.52. It is
				// 1.15 left of its frame-10 x after rising to 262.5 in frame 14.
				sprite.position = new Vector2(259.45f,1228.5f);
				sprite.scale = new Vector2(1.35f,1.35f);
				sprite.skew = new Vector2(0.52f,0.52f);
				sprite.rotation = 0.52f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(235.35f,1096.4f);
				sprite.scale = new Vector2(1.26f,1.26f);
				sprite.skew = new Vector2(2.53f,2.53f);
				sprite.rotation = 2.53f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				sprite.position = new Vector2(156.7f,1041.15f);
				sprite.scale = new Vector2(1.17f,1.17f);
				sprite.skew = new Vector2(4.81f,4.81f);
				sprite.rotation = 4.81f;
				sprites.Add(sprite);
				sprite = new TPSprite();
				sprite.infoName = "_snoreZzz.png";
				sprite.info = getSpriteInfo(sprite.infoName);
				// The fourth letter ends at (37.9, 976.85) with scale 0.94 and angle 10.07, after
				// the second of its 0.45 angle drops.
				sprite.position = new Vector2(37.9f,976.85f);
				sprite.scale = new Vector2(0.94f,0.94f);
				sprite.skew = new Vector2(10.07f,10.07f);
				sprite.rotation = 10.07f;
				sprites.Add(sprite);
				// Copies the 31 entries in order into the frame's own array, as in every case.
				frame.sprites = sprites.ToArray();
				// Index 19 is the highest this method writes; frames 10 through 19 are each filled
				// only by their own case.
				frames[framenum] = frame;
				break;
		}

	}
}
