/*
 * Fills one numbered frame, 70 to 79, of a sleeping scene and stores it in the class's frames
 * table. For each frame it builds a fresh list of TPSprite placements, resolves each texture name
 * through getSpriteInfo, and sets fixed position, scale, skew and rotation values. Every frame
 * holds the same 31 sprites in the same order. The room, bed, blanket and _Stol.png entries are
 * identical in all ten frames. The animal's parts and the four _snoreZzz.png sprites change by
 * small steps from one frame number to the next. Each call writes only the frame it is asked for.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class FenlatiaSleepanim : MonoBehaviour
{
    /// <summary>
    /// Takes framenum, matches it against the ten cases, and builds that frame's sprite array. For
    /// any value outside 70–79 no case matches, so the method returns without creating a frame or
    /// touching frames. It returns nothing. Its only lasting effect is the single assignment into
    /// frames at the end of the matching case. The index written there always equals the case
    /// label, so framenum 73 ends up in frames[73] and nowhere else.
    /// </summary>
    private void FillFrame7(int framenum)
    {
        // Starts as null. Every case replaces it with a new CFlashAnimationFrame before first use,
        // so two frame numbers never share one frame object, even when they are built by separate
        // calls.
        CFlashAnimationFrame newFrame = null;
        // Holds the sprite being filled in. Each block assigns a brand-new TPSprite before setting
        // any field, so the fields set in one block never leak into the sprite added by the
        // previous block. Two entries with identical values, such as the paired _Red_Foot2.png
        // sprites, are still separate objects.
        TPSprite newSprite = null;
        // Collects sprites in the order of the Add calls. That order becomes the index order of
        // the stored array: index 0 is always _BG.png and indices 27–30 are the four _snoreZzz.png
        // sprites. Inserting or removing a block shifts every later index in that frame.
        List<TPSprite> sprites = new List<TPSprite>();

        // Each case is written out in full rather than copying the previous frame and adjusting
        // it. Changing a piece that never moves, such as _BedFront.png, therefore means editing
        // the same values in all ten cases. A new frame number needs its own case label and a
        // matching frames index.
        switch (framenum)
        {
            // This first case sets the starting values for every drift traced in later cases. It
            // uses the _red_mouth8.png texture, which is shared only with frame 71. Across the
            // whole block the mouth is the only sprite whose texture name changes. Every other
            // entry keeps its infoName and moves only through its numbers.
            case 70:
                // A new frame object for index 70. Its sprites field stays unset until the array
                // is built at the end of this case.
                newFrame = new CFlashAnimationFrame();
                sprites.Clear();

                // The backdrop is added first, so it has index 0 in every frame. Its name,
                // position, scale, skew and rotation are the same in all ten cases. A change to
                // the room background must be repeated in each case to stay consistent across the
                // frames.
                newSprite = new TPSprite();
                newSprite.infoName = "_BG.png";
                // info is found by looking up the name just stored in infoName. The string and the
                // lookup key must therefore match exactly, including the leading underscore and
                // the .png ending. The lookup runs again in every block, even for names already
                // resolved in the same frame, such as the two _red_Eye1Sleep.png entries.
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(0f, 767.7f);
                // Non-uniform factors: 20.78 across and 12.65 up. The area covered therefore
                // depends both on these numbers and on the texture's own size; resizing the image
                // changes the covered area in proportion.
                newSprite.scale = new Vector2(20.78f, 12.65f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                // _SpotLight.png and _Shadow.png, the next two entries, sit within about nine
                // units of each other near (-12, 465). They keep neutral scale, skew and rotation
                // and stay fixed in every frame of this block.
                newSprite = new TPSprite();
                newSprite.infoName = "_SpotLight.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-12.05f, 469.55f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Shadow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-11.5f, 460.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                // _BedBack.png is the first bed piece. It sits at index 3, before both pillows and
                // _BedMid.png. It never moves within frames 70–79.
                newSprite = new TPSprite();
                newSprite.infoName = "_BedBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(82.45f, 624.5f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                // This is the first of two _Pillow.png entries in each frame. This one stays at
                // (-3.35, 658.95) with neutral scale, skew and rotation in all ten frames. The
                // second copy, added after _BedMid.png, is the one whose numbers change.
                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-3.35f, 658.95f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                // _BedMid.png is placed between the two pillow entries. That puts it at index 5,
                // after the fixed pillow at index 4 and before the moving pillow at index 6.
                newSprite = new TPSprite();
                newSprite.infoName = "_BedMid.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(119.2f, 602.4f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                // This second pillow copy drifts slowly while its y stays at 659.35. Across frames
                // 70 to 79 its x goes -4.75, -4.5, -4.45, -4.35, -4.25, -4.1, -3.95, -3.9, -3.75,
                // -3.6. So it ends 0.25 units from the fixed copy's x of -3.35.
                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-4.75f, 659.35f);
                // scale.x is 0.99 in frames 70–78 and becomes 1 only in frame 79, where this copy
                // matches the fixed pillow's width.
                newSprite.scale = new Vector2(0.99f, 1f);
                // skew.x goes 0.26, 0.05, 0.04, 0.03, 0.02, 0, -0.01, -0.02, -0.03, -0.05 over the
                // ten frames. skew.y and rotation stay at 0. The first step, 0.26 to 0.05, is by
                // far the largest change in the series.
                newSprite.skew = new Vector2(0.26f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                // _red_arm5.png is the first of the animal's parts at index 7. It moves least of
                // them all: its rotation goes only from 63.91 to 63.67 over the block. Its
                // position changes by at most 0.25 units in either axis.
                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm5.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(18.85f, 587.65f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                // Here both skew components equal rotation. Most of the animal's parts follow this
                // pattern. Where skew.x differs, as for _red_Body1.png or the second
                // _red_leg4.png, skew.y still matches rotation and skew.x is set separately.
                newSprite.skew = new Vector2(63.91f, 63.91f);
                newSprite.rotation = 63.91f;
                sprites.Add(newSprite);

                // The tail turns more than any other body part. Its rotation goes 25.84, 25.08,
                // 24.32, 23.56, 22.81, 22.05, 21.29, 20.53, 19.78, 18.83, mostly 0.76 per frame,
                // with a larger 0.95 drop into frame 79. Its position moves by less than one unit
                // over the same span.
                newSprite = new TPSprite();
                newSprite.infoName = "_red_Tail.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(190.65f, 614.1f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(25.84f, 25.84f);
                newSprite.rotation = 25.84f;
                sprites.Add(newSprite);

                // This front ear turns from -36.61 to -34.32, about 0.25 per frame. Over the same
                // span its position rises from y 681.85 to 685.55.
                newSprite = new TPSprite();
                newSprite.infoName = "_red_ear2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-61f, 681.85f);
                newSprite.scale = new Vector2(0.85f, 0.85f);
                newSprite.skew = new Vector2(-36.61f, -36.61f);
                newSprite.rotation = -36.61f;
                sprites.Add(newSprite);

                // The body keeps skew.x near -62.2 while skew.y and rotation change together from
                // -73.46 to -71.71. Its y sinks from 623 to 617.85 over the block, while the skull
                // rises.
                newSprite = new TPSprite();
                newSprite.infoName = "_red_Body1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(137.4f, 623f);
                // The body width shrinks while its height barely changes. scale.x steps 0.71, 0.7,
                // 0.7, 0.69, 0.69, 0.68, 0.68, 0.67, 0.67, 0.66. scale.y moves only from 0.78 to
                // 0.79, and that change comes at frame 74.
                newSprite.scale = new Vector2(0.71f, 0.78f);
                newSprite.skew = new Vector2(-62.2f, -73.46f);
                newSprite.rotation = -73.46f;
                sprites.Add(newSprite);

                // This back ear turns from -29.07 to -26.3 across the block, slightly more than
                // the front ear's 2.29 degrees.
                newSprite = new TPSprite();
                newSprite.infoName = "_red_earBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-17.95f, 719.95f);
                newSprite.scale = new Vector2(0.86f, 0.86f);
                newSprite.skew = new Vector2(-29.07f, -29.07f);
                newSprite.rotation = -29.07f;
                sprites.Add(newSprite);

                // The skull's rotation, -38.87 here, is also used as rotation by both
                // _red_Eye1Sleep.png entries and by the mouth in every frame. Tilting the head
                // consistently therefore means changing those four blocks together. Across the
                // block the skull rises from y 668.05 to 673.9 and turns to -36.83.
                newSprite = new TPSprite();
                newSprite.infoName = "_red_skull2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-124.05f, 668.05f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-38.87f, -38.87f);
                newSprite.rotation = -38.87f;
                sprites.Add(newSprite);

                // The two eye entries share a texture but not a size. This one is scaled (0.59,
                // 0.72) and the next one (0.93, 0.93), in all ten frames. Its x stays at -53.8 or
                // -53.85 while its y follows the head upward.
                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-53.85f, 647.55f);
                newSprite.scale = new Vector2(0.59f, 0.72f);
                newSprite.skew = new Vector2(-38.87f, -38.87f);
                newSprite.rotation = -38.87f;
                sprites.Add(newSprite);

                // The second eye sits about 37 units right of and 42 units above the first. It
                // turns with the skull and drifts from (-17.1, 689.3) to (-15.7, 691.25) by frame
                // 79.
                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-17.1f, 689.3f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-38.87f, -38.87f);
                newSprite.rotation = -38.87f;
                sprites.Add(newSprite);

                // Unlike the eyes, the nose keeps its own skew.x and does not always share the
                // skull's rotation. Here rotation is -36.36 against the skull's -38.87. Its values
                // jump rather than drift at frames 73, 75, 77 and 79, while within the pairs
                // 73–74, 75–76 and 77–78 they shift by only about 0.25.
                newSprite = new TPSprite();
                newSprite.infoName = "_nose.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-23.1f, 645f);
                newSprite.scale = new Vector2(0.94f, 0.98f);
                // skew.x (-39.4) and skew.y (-36.36) differ by 3.04 here. That gap changes through
                // the block: -4.77 at frame 73 is reversed to +1.45, then -0.61 at 75, +7.52 at 77
                // and +0.5 at 79.
                newSprite.skew = new Vector2(-39.4f, -36.36f);
                newSprite.rotation = -36.36f;
                sprites.Add(newSprite);

                // The mouth sits at index 16 in every frame. Its texture changes through the
                // block: _red_mouth8.png in 70–71, _red_mouth9.png in 72–74, _red_mouth_u.png in
                // 75–78 and _red_mouth11.png in 79. Its position jumps at each change of texture.
                newSprite = new TPSprite();
                newSprite.infoName = "_red_mouth8.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-3.3f, 636.95f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-38.87f, -38.87f);
                newSprite.rotation = -38.87f;
                sprites.Add(newSprite);

                // The first _red_leg4.png keeps skew.x at -48.89 through frame 78 (-48.88 in frame
                // 79). Its rotation rises from -18.56 to -17.55. The steps alternate between small
                // and larger ones: 0.03, 0.22, 0.03, 0.21, 0.03, 0.22, 0.03, 0.21, 0.03.
                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(130.65f, 554.35f);
                // scale.y is 0.73 in frames 70–73 and 0.72 from frame 74. scale.x stays at 0.93
                // throughout.
                newSprite.scale = new Vector2(0.93f, 0.73f);
                newSprite.skew = new Vector2(-48.89f, -18.56f);
                newSprite.rotation = -18.56f;
                sprites.Add(newSprite);

                // This foot turns from -22.33 to -19.06 and moves right from x 173 to 174.25. Its
                // scale (0.88, 0.86) stays the same in every frame.
                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(173f, 548.55f);
                newSprite.scale = new Vector2(0.88f, 0.86f);
                newSprite.skew = new Vector2(-22.33f, -22.33f);
                newSprite.rotation = -22.33f;
                sprites.Add(newSprite);

                // The second _red_leg4.png uses the same texture as the first with a different
                // transform. Its skew.x is always exactly skew.y minus 180: here -104.04 = 75.96 -
                // 180, and at frame 79 -107.57 = 72.43 - 180. Changing its rotation means keeping
                // both skew numbers in that relation to match the rest of the block.
                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(182.95f, 669.25f);
                newSprite.scale = new Vector2(0.82f, 0.82f);
                newSprite.skew = new Vector2(-104.04f, 75.96f);
                newSprite.rotation = 75.96f;
                sprites.Add(newSprite);

                // _red_arm4.png keeps rotation 20.04 and scale 0.93 in all ten frames. Only its
                // position changes: x rises 0.05 per frame and y falls by about 0.7, from (73.65,
                // 646.1) to (74.15, 639.5).
                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(73.65f, 646.1f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(20.04f, 20.04f);
                newSprite.rotation = 20.04f;
                sprites.Add(newSprite);

                // The first _Red_Foot2.png entry follows the same rule as the second leg: skew.x =
                // rotation - 180, here -83.22 = 96.78 - 180. Rotation goes from 96.78 down to 93.3
                // over the block. The same values appear again in a second entry after
                // _BedFront.png.
                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(216.8f, 639.25f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-83.22f, 96.78f);
                newSprite.rotation = 96.78f;
                sprites.Add(newSprite);

                // The two blanket pieces and _BedFront.png that follow never move in this block.
                // Because they come after the limbs in the list, they take higher indices (22, 23
                // and 24) than every body part except the last foot entry.
                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(425.75f, 487.05f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(92.15f, 453.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                // _BedFront.png sits at index 24 with fixed values. Only the repeated
                // _Red_Foot2.png, _Stol.png and the four letters come after it.
                newSprite = new TPSprite();
                newSprite.infoName = "_BedFront.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(308.15f, 563.3f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                // This second _Red_Foot2.png has exactly the same position, scale, skew and
                // rotation as the one at index 21 in every frame. The only difference is its place
                // after _BedFront.png, at index 25. Editing one copy without the other breaks that
                // sameness.
                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(216.8f, 639.25f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-83.22f, 96.78f);
                newSprite.rotation = 96.78f;
                sprites.Add(newSprite);

                // _Stol.png sits far to the left at x -358.8. It is fixed in all ten frames and is
                // the last non-letter entry, at index 26.
                newSprite = new TPSprite();
                newSprite.infoName = "_Stol.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-358.8f, 595.35f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                // The first letter sprite, at index 27, moves right and up each frame: about +6.2
                // in x and +2.3 in y. For example, from frame 70 to 71 it goes from (88.95,
                // 1015.95) to (95.2, 1018.4). Its scale grows from 1.03 to 1.14 by frame 79 and
                // its rotation falls from 8.04 to 5.29.
                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(88.95f, 1015.95f);
                newSprite.scale = new Vector2(1.03f, 1.03f);
                newSprite.skew = new Vector2(8.04f, 8.04f);
                newSprite.rotation = 8.04f;
                sprites.Add(newSprite);

                // The second letter starts left of centre at x -14.25 and crosses to positive x
                // between frames 74 and 75. Its x steps grow from 2.15 to 5.95 while its y steps
                // shrink from 6.15 to 3.35, so its path bends toward the right. Its rotation falls
                // from 13.53 to 10.78, the same 2.75 drop as the first letter.
                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-14.25f, 929.45f);
                newSprite.scale = new Vector2(0.81f, 0.81f);
                newSprite.skew = new Vector2(13.53f, 13.53f);
                newSprite.rotation = 13.53f;
                sprites.Add(newSprite);

                // The third letter is the smallest (scale 0.57 here, 0.68 by frame 79). Unlike the
                // first two it moves left, from x 37.15 to 5.45, while rising from y 840.5 to 888.
                // Its rotation falls by 2.75, from 19.29 to 16.54.
                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(37.15f, 840.5f);
                newSprite.scale = new Vector2(0.57f, 0.57f);
                newSprite.skew = new Vector2(19.29f, 19.29f);
                newSprite.rotation = 19.29f;
                sprites.Add(newSprite);

                // The fourth letter is the largest and highest. It rises about 6 units per frame,
                // from y 1182.1 to 1236.6, and drifts left from x 253.9 to 240.4. Its rotation
                // goes 1.01, 0.79, 0.76, 0.55, 0.52, 0.3, 0.27, 0.06, 0.03, 0, alternating larger
                // and smaller steps, and reaches exactly 0 in frame 79.
                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(253.9f, 1182.1f);
                newSprite.scale = new Vector2(1.33f, 1.33f);
                newSprite.skew = new Vector2(1.01f, 1.01f);
                newSprite.rotation = 1.01f;
                sprites.Add(newSprite);

                // ToArray copies the 31 collected sprites into a new array, so the stored frame
                // does not depend on the list afterward. Its length and order are those of the Add
                // calls above.
                newFrame.sprites = sprites.ToArray();
                // Indexed assignment replaces whatever frames held at index 70. Calling the method
                // again with 70 therefore rebuilds this frame from scratch and discards the
                // earlier frame object.
                frames[70] = newFrame;
                // C# does not let one case fall into the next, so every case must end in break (or
                // another jump). Without it this code would not compile.
                break;

            // Compared with frame 70, only the moving pillow, the animal's parts and the four
            // letters change. The first ten fixed entries and the blankets, _BedFront.png and
            // _Stol.png repeat frame 70's values unchanged. The mouth is still _red_mouth8.png for
            // this last time.
            case 71:
                // A fresh frame object for index 71, separate from the one built for 70, even when
                // both are built in the same session.
                newFrame = new CFlashAnimationFrame();
                sprites.Clear();

                newSprite = new TPSprite();
                // Same backdrop values as frame 70. Index 0 again, since this case also starts
                // with the background.
                newSprite.infoName = "_BG.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(0f, 767.7f);
                newSprite.scale = new Vector2(20.78f, 12.65f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_SpotLight.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-12.05f, 469.55f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Shadow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-11.5f, 460.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(82.45f, 624.5f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-3.35f, 658.95f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedMid.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(119.2f, 602.4f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The moving pillow's skew.x falls from 0.26 to 0.05 here. This is the only large
                // step in its series; every later frame changes it by about 0.01.
                newSprite.position = new Vector2(-4.5f, 659.35f);
                newSprite.scale = new Vector2(0.99f, 1f);
                newSprite.skew = new Vector2(0.05f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm5.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(18.85f, 587.65f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(63.91f, 63.91f);
                newSprite.rotation = 63.91f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Tail.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The tail's rotation drops from 25.84 to 25.08, the first 0.76-degree step. Its
                // position moves only (-0.05, -0.1), so nearly all of the tail's motion comes from
                // rotation.
                newSprite.position = new Vector2(190.6f, 614f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(25.08f, 25.08f);
                newSprite.rotation = 25.08f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_ear2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-60.8f, 682.25f);
                newSprite.scale = new Vector2(0.85f, 0.85f);
                newSprite.skew = new Vector2(-36.35f, -36.35f);
                newSprite.rotation = -36.35f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Body1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The body's scale.x narrows from 0.71 to 0.7. Its skew.x (-62.19) now differs by
                // 0.01 from frame 70's -62.2 and stays at -62.19 through frame 79.
                newSprite.position = new Vector2(137.3f, 622.35f);
                newSprite.scale = new Vector2(0.7f, 0.78f);
                newSprite.skew = new Vector2(-62.19f, -73.22f);
                newSprite.rotation = -73.22f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_earBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-17.65f, 720.15f);
                newSprite.scale = new Vector2(0.86f, 0.86f);
                newSprite.skew = new Vector2(-28.8f, -28.8f);
                newSprite.rotation = -28.8f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_skull2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The skull rises 0.75 units (668.05 to 668.8) and turns 0.25 degrees, from -38.87
                // to -38.62. Both eyes and the mouth take the same -38.62.
                newSprite.position = new Vector2(-124f, 668.8f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-38.62f, -38.62f);
                newSprite.rotation = -38.62f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-53.8f, 647.95f);
                newSprite.scale = new Vector2(0.59f, 0.72f);
                newSprite.skew = new Vector2(-38.62f, -38.62f);
                newSprite.rotation = -38.62f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-16.9f, 689.55f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-38.62f, -38.62f);
                newSprite.rotation = -38.62f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_nose.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-23.3f, 645.75f);
                newSprite.scale = new Vector2(0.94f, 0.98f);
                newSprite.skew = new Vector2(-38.89f, -36.11f);
                newSprite.rotation = -36.11f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_mouth8.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The last frame using _red_mouth8.png. It moves only 0.25 upward from frame 70
                // and takes the skull's new rotation in both skew components.
                newSprite.position = new Vector2(-3.3f, 637.2f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-38.62f, -38.62f);
                newSprite.rotation = -38.62f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(130.5f, 554.25f);
                newSprite.scale = new Vector2(0.93f, 0.73f);
                newSprite.skew = new Vector2(-48.89f, -18.53f);
                newSprite.rotation = -18.53f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(173.15f, 548.4f);
                newSprite.scale = new Vector2(0.88f, 0.86f);
                newSprite.skew = new Vector2(-22.05f, -22.05f);
                newSprite.rotation = -22.05f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(182.65f, 668.85f);
                newSprite.scale = new Vector2(0.82f, 0.82f);
                newSprite.skew = new Vector2(-104.51f, 75.49f);
                newSprite.rotation = 75.49f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // arm4 moves 0.1 right and 0.8 down from frame 70's (73.65, 646.1). Its rotation
                // stays at 20.04, so only its position drifts.
                newSprite.position = new Vector2(73.75f, 645.3f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(20.04f, 20.04f);
                newSprite.rotation = 20.04f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(216.95f, 639.35f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-83.69f, 96.31f);
                newSprite.rotation = 96.31f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(425.75f, 487.05f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(92.15f, 453.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedFront.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(308.15f, 563.3f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(216.95f, 639.35f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-83.69f, 96.31f);
                newSprite.rotation = 96.31f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Stol.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-358.8f, 595.35f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // From frame 70 this letter moves (+6.25, +2.45), grows from 1.03 to 1.04 and
                // turns from 8.04 to 7.77.
                newSprite.position = new Vector2(95.2f, 1018.4f);
                newSprite.scale = new Vector2(1.04f, 1.04f);
                newSprite.skew = new Vector2(7.77f, 7.77f);
                newSprite.rotation = 7.77f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-12.1f, 935.6f);
                newSprite.scale = new Vector2(0.82f, 0.82f);
                newSprite.skew = new Vector2(13.26f, 13.26f);
                newSprite.rotation = 13.26f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(33.3f, 845.2f);
                newSprite.scale = new Vector2(0.58f, 0.58f);
                newSprite.skew = new Vector2(19.02f, 19.02f);
                newSprite.rotation = 19.02f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(253.45f, 1188.3f);
                newSprite.scale = new Vector2(1.33f, 1.33f);
                newSprite.skew = new Vector2(0.79f, 0.79f);
                newSprite.rotation = 0.79f;
                sprites.Add(newSprite);

                // Builds frame 71's array, again 31 entries in the same order as frame 70, so
                // every index names the same part in both frames.
                newFrame.sprites = sprites.ToArray();
                // Stores the frame at index 71, replacing any frame already there.
                frames[71] = newFrame;
                break;

            // The mouth texture changes here to _red_mouth9.png, used for frames 72–74. The arm5
            // sprite settles lower and the rest of the animal keeps drifting by small steps.
            case 72:
                newFrame = new CFlashAnimationFrame();
                sprites.Clear();

                newSprite = new TPSprite();
                newSprite.infoName = "_BG.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(0f, 767.7f);
                // The backdrop's scale is the same 20.78 by 12.65 as in every frame of this block.
                newSprite.scale = new Vector2(20.78f, 12.65f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_SpotLight.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-12.05f, 469.55f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Shadow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-11.5f, 460.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(82.45f, 624.5f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-3.35f, 658.95f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedMid.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(119.2f, 602.4f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The moving pillow's x shifts by just 0.05 (from -4.5 to -4.45) and its skew.x by
                // 0.01 (from 0.05 to 0.04).
                newSprite.position = new Vector2(-4.45f, 659.35f);
                newSprite.scale = new Vector2(0.99f, 1f);
                newSprite.skew = new Vector2(0.04f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm5.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // arm5 drops from y 587.65 to 587.4 and turns from 63.91 to 63.71. That y then
                // holds through frame 75.
                newSprite.position = new Vector2(18.85f, 587.4f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(63.71f, 63.71f);
                newSprite.rotation = 63.71f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Tail.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The tail's y drops by 0.1 and its rotation by another 0.76 degrees, to 24.32.
                newSprite.position = new Vector2(190.6f, 613.9f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(24.32f, 24.32f);
                newSprite.rotation = 24.32f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_ear2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-60.7f, 682.6f);
                newSprite.scale = new Vector2(0.85f, 0.85f);
                newSprite.skew = new Vector2(-36.1f, -36.1f);
                newSprite.rotation = -36.1f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Body1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The body's y falls 0.55 (622.35 to 621.8) and its rotation changes from -73.22
                // to -72.98. The width stays 0.7 for a second frame.
                newSprite.position = new Vector2(137.25f, 621.8f);
                newSprite.scale = new Vector2(0.7f, 0.78f);
                newSprite.skew = new Vector2(-62.19f, -72.98f);
                newSprite.rotation = -72.98f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_earBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-17.45f, 720.4f);
                newSprite.scale = new Vector2(0.86f, 0.86f);
                newSprite.skew = new Vector2(-28.35f, -28.35f);
                newSprite.rotation = -28.35f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_skull2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The skull turns to -38.38 and rises to y 669.4. The two eyes below and the mouth
                // repeat -38.38 as their rotation.
                newSprite.position = new Vector2(-123.85f, 669.4f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-38.38f, -38.38f);
                newSprite.rotation = -38.38f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-53.85f, 648.3f);
                newSprite.scale = new Vector2(0.59f, 0.72f);
                newSprite.skew = new Vector2(-38.38f, -38.38f);
                newSprite.rotation = -38.38f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-16.75f, 689.75f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-38.38f, -38.38f);
                newSprite.rotation = -38.38f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_nose.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The nose skew.x (-38.38) equals the skull's rotation in this frame only. Its
                // skew.y and rotation are -35.85, 2.53 degrees from the skull.
                newSprite.position = new Vector2(-23.6f, 646.35f);
                newSprite.scale = new Vector2(0.93f, 0.99f);
                newSprite.skew = new Vector2(-38.38f, -35.85f);
                newSprite.rotation = -35.85f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                // First frame with _red_mouth9.png. Its position jumps from frame 71's (-3.3,
                // 637.2) to (-7.1, 633.55), and both skew components still match the skull's
                // -38.38. From frame 73 its skew.x separates from rotation.
                newSprite.infoName = "_red_mouth9.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-7.1f, 633.55f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-38.38f, -38.38f);
                newSprite.rotation = -38.38f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(130.5f, 554.25f);
                newSprite.scale = new Vector2(0.93f, 0.73f);
                newSprite.skew = new Vector2(-48.89f, -18.31f);
                newSprite.rotation = -18.31f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(173.35f, 548.25f);
                newSprite.scale = new Vector2(0.88f, 0.86f);
                newSprite.skew = new Vector2(-21.58f, -21.58f);
                newSprite.rotation = -21.58f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The second leg turns from 75.49 to 75.2, and its skew.x follows at exactly 180
                // less: -104.8.
                newSprite.position = new Vector2(182.4f, 668.5f);
                newSprite.scale = new Vector2(0.82f, 0.82f);
                newSprite.skew = new Vector2(-104.8f, 75.2f);
                newSprite.rotation = 75.2f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(73.8f, 644.6f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(20.04f, 20.04f);
                newSprite.rotation = 20.04f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // Foot2's position is the same as in frame 71. Only its rotation changes, 96.31 to
                // 96.02, with skew.x at -83.98. The later copy below repeats these numbers.
                newSprite.position = new Vector2(216.95f, 639.35f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-83.98f, 96.02f);
                newSprite.rotation = 96.02f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(425.75f, 487.05f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(92.15f, 453.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedFront.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(308.15f, 563.3f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(216.95f, 639.35f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-83.98f, 96.02f);
                newSprite.rotation = 96.02f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Stol.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-358.8f, 595.35f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The first letter reaches (101.5, 1020.75) with scale 1.05 and rotation 7.51.
                // That is +6.3 in x and +2.35 in y from frame 71.
                newSprite.position = new Vector2(101.5f, 1020.75f);
                newSprite.scale = new Vector2(1.05f, 1.05f);
                newSprite.skew = new Vector2(7.51f, 7.51f);
                newSprite.rotation = 7.51f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-9.05f, 941.5f);
                newSprite.scale = new Vector2(0.83f, 0.83f);
                newSprite.skew = new Vector2(12.81f, 12.81f);
                newSprite.rotation = 12.81f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(29.35f, 850.15f);
                newSprite.scale = new Vector2(0.6f, 0.6f);
                newSprite.skew = new Vector2(18.57f, 18.57f);
                newSprite.rotation = 18.57f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(252.85f, 1194.6f);
                newSprite.scale = new Vector2(1.34f, 1.34f);
                newSprite.skew = new Vector2(0.76f, 0.76f);
                newSprite.rotation = 0.76f;
                sprites.Add(newSprite);

                // Gathers frame 72's 31 sprites into their own array. The mouth at index 16 is the
                // only entry whose texture name differs from the previous frame.
                newFrame.sprites = sprites.ToArray();
                // Writes index 72 of frames, overwriting any earlier frame stored there.
                frames[72] = newFrame;
                break;

            // Frame 73 keeps _red_mouth9.png but splits its skew. It also starts the first of
            // three nose poses that each last two frames: 73–74, 75–76 and 77–78.
            case 73:
                newFrame = new CFlashAnimationFrame();
                sprites.Clear();

                newSprite = new TPSprite();
                newSprite.infoName = "_BG.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(0f, 767.7f);
                // Backdrop unchanged, still at (0, 767.7).
                newSprite.scale = new Vector2(20.78f, 12.65f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_SpotLight.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-12.05f, 469.55f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Shadow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-11.5f, 460.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(82.45f, 624.5f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-3.35f, 658.95f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedMid.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(119.2f, 602.4f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The pillow shifts x by 0.1 this time, to -4.35, with skew.x 0.03.
                newSprite.position = new Vector2(-4.35f, 659.35f);
                newSprite.scale = new Vector2(0.99f, 1f);
                newSprite.skew = new Vector2(0.03f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm5.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(18.85f, 587.4f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(63.71f, 63.71f);
                newSprite.rotation = 63.71f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Tail.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The tail drops 0.15 in y and turns to about 23.56, continuing the steady
                // 0.76-degree steps.
                newSprite.position = new Vector2(190.6f, 613.75f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(23.57f, 23.57f);
                newSprite.rotation = 23.56f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_ear2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-60.65f, 683.05f);
                newSprite.scale = new Vector2(0.85f, 0.85f);
                newSprite.skew = new Vector2(-35.84f, -35.84f);
                newSprite.rotation = -35.84f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Body1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The body narrows to scale.x 0.69. Its rotation changes only 0.05 this frame,
                // from -72.98 to -72.93, against about 0.24 in the frames around it.
                newSprite.position = new Vector2(137.15f, 621.15f);
                newSprite.scale = new Vector2(0.69f, 0.78f);
                newSprite.skew = new Vector2(-62.19f, -72.93f);
                newSprite.rotation = -72.93f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_earBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-17.15f, 720.65f);
                newSprite.scale = new Vector2(0.86f, 0.86f);
                newSprite.skew = new Vector2(-28.08f, -28.08f);
                newSprite.rotation = -28.08f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_skull2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The skull turns to -38.13 and rises to y 670.15, a 0.75 gain, about the same as
                // in each earlier step.
                newSprite.position = new Vector2(-123.8f, 670.15f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-38.13f, -38.13f);
                newSprite.rotation = -38.13f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-53.8f, 648.75f);
                newSprite.scale = new Vector2(0.59f, 0.72f);
                newSprite.skew = new Vector2(-38.13f, -38.13f);
                newSprite.rotation = -38.13f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-16.6f, 690f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-38.13f, -38.13f);
                newSprite.rotation = -38.13f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_nose.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The nose jumps here rather than drifting. Its position moves from (-23.6,
                // 646.35) to (-24.95, 645.6), and skew.x changes from -38.38 to -34.14 while
                // rotation moves only to -35.59.
                newSprite.position = new Vector2(-24.95f, 645.6f);
                newSprite.scale = new Vector2(0.93f, 0.99f);
                newSprite.skew = new Vector2(-34.14f, -35.59f);
                newSprite.rotation = -35.59f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_mouth9.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-9.65f, 631.8f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                // The mouth's skew.x (-34.14) is now equal to the nose's skew.x in this frame,
                // while its rotation stays with the skull at -38.13. The same pairing holds in
                // frame 74 at -33.89.
                newSprite.skew = new Vector2(-34.14f, -38.13f);
                newSprite.rotation = -38.13f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The first leg's position holds x at 130.5 for a third frame and moves y down
                // 0.2. Its rotation goes to -18.28, a 0.03 step.
                newSprite.position = new Vector2(130.5f, 554.05f);
                newSprite.scale = new Vector2(0.93f, 0.73f);
                newSprite.skew = new Vector2(-48.89f, -18.28f);
                newSprite.rotation = -18.28f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(173.45f, 548.05f);
                newSprite.scale = new Vector2(0.88f, 0.86f);
                newSprite.skew = new Vector2(-21.3f, -21.3f);
                newSprite.rotation = -21.3f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(182.2f, 668.15f);
                newSprite.scale = new Vector2(0.82f, 0.82f);
                newSprite.skew = new Vector2(-105.28f, 74.72f);
                newSprite.rotation = 74.72f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(73.85f, 643.85f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(20.04f, 20.04f);
                newSprite.rotation = 20.04f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // Foot2's x moves 0.15 right to 217.1 and its rotation falls to 95.56, with skew.x
                // following at -84.44.
                newSprite.position = new Vector2(217.1f, 639.35f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-84.44f, 95.56f);
                newSprite.rotation = 95.56f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(425.75f, 487.05f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(92.15f, 453.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedFront.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(308.15f, 563.3f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(217.1f, 639.35f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-84.44f, 95.56f);
                newSprite.rotation = 95.56f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Stol.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-358.8f, 595.35f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The first letter's rotation drops 0.45 this step (7.51 to 7.06), a larger step
                // than its usual 0.26. Its scale grows by 0.02 to 1.07.
                newSprite.position = new Vector2(107.75f, 1023f);
                newSprite.scale = new Vector2(1.07f, 1.07f);
                newSprite.skew = new Vector2(7.06f, 7.06f);
                newSprite.rotation = 7.06f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-5.2f, 946.8f);
                newSprite.scale = new Vector2(0.84f, 0.84f);
                newSprite.skew = new Vector2(12.55f, 12.55f);
                newSprite.rotation = 12.55f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(25.45f, 855.05f);
                newSprite.scale = new Vector2(0.61f, 0.61f);
                newSprite.skew = new Vector2(18.31f, 18.31f);
                newSprite.rotation = 18.31f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(252f, 1200.9f);
                newSprite.scale = new Vector2(1.34f, 1.34f);
                newSprite.skew = new Vector2(0.55f, 0.55f);
                newSprite.rotation = 0.55f;
                sprites.Add(newSprite);

                // Frame 73's 31-entry array, built from the same block order as every other case.
                newFrame.sprites = sprites.ToArray();
                // Stores the frame at index 73.
                frames[73] = newFrame;
                break;

            // Frame 74 is the last with _red_mouth9.png and the second half of the nose pose begun
            // in frame 73. Most parts move by the same small steps as before.
            case 74:
                newFrame = new CFlashAnimationFrame();
                sprites.Clear();

                newSprite = new TPSprite();
                newSprite.infoName = "_BG.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(0f, 767.7f);
                // The backdrop scale is identical again; only the animal and the letters differ
                // from frame 73.
                newSprite.scale = new Vector2(20.78f, 12.65f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_SpotLight.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-12.05f, 469.55f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Shadow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-11.5f, 460.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(82.45f, 624.5f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-3.35f, 658.95f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedMid.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(119.2f, 602.4f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // Pillow x -4.25, skew.x 0.02. It is one step from reaching zero skew in frame 75.
                newSprite.position = new Vector2(-4.25f, 659.35f);
                newSprite.scale = new Vector2(0.99f, 1f);
                newSprite.skew = new Vector2(0.02f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm5.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(18.85f, 587.4f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(63.7f, 63.7f);
                newSprite.rotation = 63.7f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Tail.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(190.6f, 613.7f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(22.81f, 22.81f);
                newSprite.rotation = 22.81f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_ear2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-60.5f, 683.5f);
                newSprite.scale = new Vector2(0.85f, 0.85f);
                newSprite.skew = new Vector2(-35.59f, -35.59f);
                newSprite.rotation = -35.59f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Body1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The body's scale.y rises from 0.78 to 0.79 here and holds at 0.79 to the end of
                // the block. Its x drops 0.15 to 137.
                newSprite.position = new Vector2(137f, 620.65f);
                newSprite.scale = new Vector2(0.69f, 0.79f);
                newSprite.skew = new Vector2(-62.19f, -72.7f);
                newSprite.rotation = -72.7f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_earBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-16.75f, 720.9f);
                newSprite.scale = new Vector2(0.86f, 0.86f);
                newSprite.skew = new Vector2(-27.82f, -27.82f);
                newSprite.rotation = -27.82f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_skull2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The skull reaches -37.88 and y 670.85. This is its last full 0.25-degree step
                // before frame 75 barely moves it.
                newSprite.position = new Vector2(-123.75f, 670.85f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-37.88f, -37.88f);
                newSprite.rotation = -37.88f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-53.8f, 649.15f);
                newSprite.scale = new Vector2(0.59f, 0.72f);
                newSprite.skew = new Vector2(-37.88f, -37.88f);
                newSprite.rotation = -37.88f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-16.4f, 690.25f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-37.88f, -37.88f);
                newSprite.rotation = -37.88f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_nose.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-24.9f, 645.85f);
                newSprite.scale = new Vector2(0.93f, 0.99f);
                // The nose keeps frame 73's pose and shifts by 0.25 degrees in both skew
                // components, to (-33.89, -35.34).
                newSprite.skew = new Vector2(-33.89f, -35.34f);
                newSprite.rotation = -35.34f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_mouth9.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-9.65f, 632f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-33.89f, -37.88f);
                newSprite.rotation = -37.88f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(130.3f, 553.95f);
                // The first leg's scale.y drops from 0.73 to 0.72 here and stays 0.72 through
                // frame 79.
                newSprite.scale = new Vector2(0.93f, 0.72f);
                newSprite.skew = new Vector2(-48.89f, -18.07f);
                newSprite.rotation = -18.07f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(173.6f, 547.9f);
                newSprite.scale = new Vector2(0.88f, 0.86f);
                newSprite.skew = new Vector2(-20.84f, -20.84f);
                newSprite.rotation = -20.84f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(182f, 667.65f);
                newSprite.scale = new Vector2(0.82f, 0.82f);
                newSprite.skew = new Vector2(-105.57f, 74.43f);
                newSprite.rotation = 74.43f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(73.9f, 643.15f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(20.04f, 20.04f);
                newSprite.rotation = 20.04f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(217.05f, 639.45f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-84.73f, 95.27f);
                newSprite.rotation = 95.27f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(425.75f, 487.05f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(92.15f, 453.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedFront.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(308.15f, 563.3f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(217.05f, 639.45f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-84.73f, 95.27f);
                newSprite.rotation = 95.27f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Stol.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-358.8f, 595.35f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The first letter is now at (113.85, 1025.25), scale 1.08. That is +6.1 in x from
                // frame 73, its smallest step so far.
                newSprite.position = new Vector2(113.85f, 1025.25f);
                newSprite.scale = new Vector2(1.08f, 1.08f);
                newSprite.skew = new Vector2(6.8f, 6.8f);
                newSprite.rotation = 6.8f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-0.9f, 951.75f);
                newSprite.scale = new Vector2(0.86f, 0.86f);
                newSprite.skew = new Vector2(12.29f, 12.29f);
                newSprite.rotation = 12.29f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(21.75f, 860.25f);
                newSprite.scale = new Vector2(0.62f, 0.62f);
                newSprite.skew = new Vector2(18.04f, 18.04f);
                newSprite.rotation = 18.04f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(250.9f, 1207.05f);
                newSprite.scale = new Vector2(1.35f, 1.35f);
                newSprite.skew = new Vector2(0.52f, 0.52f);
                newSprite.rotation = 0.52f;
                sprites.Add(newSprite);

                // Frame 74's sprites, again 31 in the same order.
                newFrame.sprites = sprites.ToArray();
                // Stores the frame at index 74.
                frames[74] = newFrame;
                break;

            // Frame 75 switches the mouth to _red_mouth_u.png and moves the nose to a new pose.
            // The skull here turns only 0.06 degrees and rises 0.2, far less than its usual step.
            case 75:
                newFrame = new CFlashAnimationFrame();
                sprites.Clear();

                newSprite = new TPSprite();
                newSprite.infoName = "_BG.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(0f, 767.7f);
                // Backdrop unchanged.
                newSprite.scale = new Vector2(20.78f, 12.65f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_SpotLight.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-12.05f, 469.55f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Shadow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-11.5f, 460.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(82.45f, 624.5f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-3.35f, 658.95f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedMid.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(119.2f, 602.4f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The moving pillow's skew.x reaches exactly 0 in this frame and turns negative
                // from frame 76.
                newSprite.position = new Vector2(-4.1f, 659.35f);
                newSprite.scale = new Vector2(0.99f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm5.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(18.85f, 587.4f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(63.69f, 63.69f);
                newSprite.rotation = 63.69f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Tail.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(190.6f, 613.65f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(22.05f, 22.05f);
                newSprite.rotation = 22.05f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_ear2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-60.35f, 683.9f);
                newSprite.scale = new Vector2(0.85f, 0.85f);
                newSprite.skew = new Vector2(-35.34f, -35.34f);
                newSprite.rotation = -35.34f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Body1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The body narrows to 0.68 and its y falls to 620.05. Its rotation continues with
                // -72.46.
                newSprite.position = new Vector2(136.95f, 620.05f);
                newSprite.scale = new Vector2(0.68f, 0.79f);
                newSprite.skew = new Vector2(-62.19f, -72.46f);
                newSprite.rotation = -72.46f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_earBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-16.5f, 721.1f);
                newSprite.scale = new Vector2(0.86f, 0.86f);
                newSprite.skew = new Vector2(-27.55f, -27.55f);
                newSprite.rotation = -27.55f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_skull2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The skull moves only from (-123.75, 670.85) to (-123.65, 671.05) and from -37.88
                // to -37.82. Every part that copies its rotation moves by the same small amount.
                newSprite.position = new Vector2(-123.65f, 671.05f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-37.82f, -37.82f);
                newSprite.rotation = -37.82f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-53.85f, 649.3f);
                newSprite.scale = new Vector2(0.59f, 0.72f);
                newSprite.skew = new Vector2(-37.82f, -37.82f);
                newSprite.rotation = -37.82f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-16.35f, 690.35f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-37.82f, -37.82f);
                newSprite.rotation = -37.82f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_nose.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-22.8f, 645.75f);
                // The nose's rotation now equals the skull's -37.82 and its scale.y is 1.01, above
                // the 0.99 of frames 72–74. Its x moves back right to -22.8.
                newSprite.scale = new Vector2(0.93f, 1.01f);
                newSprite.skew = new Vector2(-37.21f, -37.82f);
                newSprite.rotation = -37.82f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                // First frame with _red_mouth_u.png. It jumps about 20 units left to (-29.25,
                // 630.1), shares the nose's scale (0.93, 1.01), and uses skew.x -40.75, while
                // rotation follows the skull's -37.82.
                newSprite.infoName = "_red_mouth_u.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-29.25f, 630.1f);
                newSprite.scale = new Vector2(0.93f, 1.01f);
                newSprite.skew = new Vector2(-40.75f, -37.82f);
                newSprite.rotation = -37.82f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(130.25f, 553.9f);
                newSprite.scale = new Vector2(0.93f, 0.72f);
                newSprite.skew = new Vector2(-48.89f, -18.04f);
                newSprite.rotation = -18.04f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The foot moves to (173.7, 547.75). Its skew components differ by 0.01 here, with
                // rotation following skew.y at -20.56.
                newSprite.position = new Vector2(173.7f, 547.75f);
                newSprite.scale = new Vector2(0.88f, 0.86f);
                newSprite.skew = new Vector2(-20.55f, -20.56f);
                newSprite.rotation = -20.56f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(181.65f, 667.35f);
                newSprite.scale = new Vector2(0.82f, 0.82f);
                newSprite.skew = new Vector2(-106.04f, 73.96f);
                newSprite.rotation = 73.96f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(73.95f, 642.4f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(20.04f, 20.04f);
                newSprite.rotation = 20.04f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(217.2f, 639.4f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-85.2f, 94.8f);
                newSprite.rotation = 94.8f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(425.75f, 487.05f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(92.15f, 453.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedFront.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(308.15f, 563.3f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(217.2f, 639.4f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-85.2f, 94.8f);
                newSprite.rotation = 94.8f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Stol.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-358.8f, 595.35f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The first letter gains +6.3 in x (to 120.15) and reaches scale 1.09.
                newSprite.position = new Vector2(120.15f, 1027.5f);
                newSprite.scale = new Vector2(1.09f, 1.09f);
                newSprite.skew = new Vector2(6.53f, 6.53f);
                newSprite.rotation = 6.53f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The second letter passes x = 0 between frame 74 (-0.9) and this frame (4), still
                // rising about 4.4 per frame.
                newSprite.position = new Vector2(4f, 956.15f);
                newSprite.scale = new Vector2(0.87f, 0.87f);
                newSprite.skew = new Vector2(12.02f, 12.02f);
                newSprite.rotation = 12.02f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(18.1f, 865.6f);
                newSprite.scale = new Vector2(0.63f, 0.63f);
                newSprite.skew = new Vector2(17.78f, 17.78f);
                newSprite.rotation = 17.78f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(249.45f, 1213.2f);
                newSprite.scale = new Vector2(1.35f, 1.35f);
                newSprite.skew = new Vector2(0.3f, 0.3f);
                newSprite.rotation = 0.3f;
                sprites.Add(newSprite);

                // Frame 75's array of 31 sprites; index 16 now names _red_mouth_u.png.
                newFrame.sprites = sprites.ToArray();
                // Stores the frame at index 75.
                frames[75] = newFrame;
                break;

            // Frame 76 repeats frame 75's mouth texture and nose pose, each shifted by about 0.25
            // degrees. The moving pillow's skew now goes negative.
            case 76:
                newFrame = new CFlashAnimationFrame();
                sprites.Clear();

                newSprite = new TPSprite();
                newSprite.infoName = "_BG.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(0f, 767.7f);
                // Backdrop values unchanged.
                newSprite.scale = new Vector2(20.78f, 12.65f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_SpotLight.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-12.05f, 469.55f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Shadow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-11.5f, 460.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(82.45f, 624.5f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-3.35f, 658.95f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedMid.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(119.2f, 602.4f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-3.95f, 659.35f);
                newSprite.scale = new Vector2(0.99f, 1f);
                // skew.x becomes -0.01, the first negative value in the pillow's series, and keeps
                // falling to -0.05 by frame 79.
                newSprite.skew = new Vector2(-0.01f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm5.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // arm5's x moves from 18.85 to 18.9, its first x change in the block, and its y
                // from 587.4 to 587.45.
                newSprite.position = new Vector2(18.9f, 587.45f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(63.69f, 63.69f);
                newSprite.rotation = 63.69f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Tail.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(190.5f, 613.5f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(21.29f, 21.29f);
                newSprite.rotation = 21.29f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_ear2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-60.2f, 684.25f);
                newSprite.scale = new Vector2(0.85f, 0.85f);
                newSprite.skew = new Vector2(-35.08f, -35.08f);
                newSprite.rotation = -35.08f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Body1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The body's x drops 0.25 to 136.7, the value it keeps in frame 77. Its rotation
                // is -72.23.
                newSprite.position = new Vector2(136.7f, 619.5f);
                newSprite.scale = new Vector2(0.68f, 0.79f);
                newSprite.skew = new Vector2(-62.19f, -72.23f);
                newSprite.rotation = -72.23f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_earBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-16.2f, 721.4f);
                newSprite.scale = new Vector2(0.86f, 0.86f);
                newSprite.skew = new Vector2(-27.1f, -27.1f);
                newSprite.rotation = -27.1f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_skull2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-123.6f, 671.8f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-37.58f, -37.57f);
                newSprite.rotation = -37.57f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-53.8f, 649.7f);
                newSprite.scale = new Vector2(0.59f, 0.72f);
                newSprite.skew = new Vector2(-37.58f, -37.58f);
                newSprite.rotation = -37.58f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-16.15f, 690.6f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-37.58f, -37.58f);
                newSprite.rotation = -37.58f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_nose.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-22.85f, 645.95f);
                newSprite.scale = new Vector2(0.93f, 1.01f);
                // The nose keeps its rotation equal to the skull's, now -37.58, and its skew.x
                // follows by 0.25 to -36.96.
                newSprite.skew = new Vector2(-36.96f, -37.58f);
                newSprite.rotation = -37.58f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_mouth_u.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The mouth keeps _red_mouth_u.png. It moves (-0.1, +0.25) and turns with the
                // skull; its skew.x changes by 0.24, to -40.51.
                newSprite.position = new Vector2(-29.35f, 630.35f);
                newSprite.scale = new Vector2(0.93f, 1.01f);
                newSprite.skew = new Vector2(-40.51f, -37.58f);
                newSprite.rotation = -37.58f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(130.25f, 553.7f);
                newSprite.scale = new Vector2(0.93f, 0.72f);
                newSprite.skew = new Vector2(-48.89f, -17.82f);
                newSprite.rotation = -17.82f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(173.75f, 547.6f);
                newSprite.scale = new Vector2(0.88f, 0.86f);
                newSprite.skew = new Vector2(-20.27f, -20.27f);
                newSprite.rotation = -20.27f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(181.5f, 666.95f);
                newSprite.scale = new Vector2(0.82f, 0.82f);
                newSprite.skew = new Vector2(-106.52f, 73.48f);
                newSprite.rotation = 73.48f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(74f, 641.7f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(20.04f, 20.04f);
                newSprite.rotation = 20.04f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(217.25f, 639.55f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-85.48f, 94.52f);
                newSprite.rotation = 94.52f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(425.75f, 487.05f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(92.15f, 453.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedFront.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(308.15f, 563.3f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(217.25f, 639.55f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-85.48f, 94.52f);
                newSprite.rotation = 94.52f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Stol.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-358.8f, 595.35f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The first letter reaches scale 1.1 at (126.25, 1029.75) with rotation 6.27.
                newSprite.position = new Vector2(126.25f, 1029.75f);
                newSprite.scale = new Vector2(1.1f, 1.1f);
                newSprite.skew = new Vector2(6.27f, 6.27f);
                newSprite.rotation = 6.27f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(9.1f, 960.15f);
                newSprite.scale = new Vector2(0.88f, 0.88f);
                newSprite.skew = new Vector2(11.76f, 11.76f);
                newSprite.rotation = 11.76f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(14.6f, 871.05f);
                newSprite.scale = new Vector2(0.64f, 0.64f);
                newSprite.skew = new Vector2(17.33f, 17.33f);
                newSprite.rotation = 17.33f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(247.7f, 1219.3f);
                newSprite.scale = new Vector2(1.36f, 1.36f);
                newSprite.skew = new Vector2(0.27f, 0.27f);
                newSprite.rotation = 0.27f;
                sprites.Add(newSprite);

                // Frame 76's array, same 31 entries in the same order.
                newFrame.sprites = sprites.ToArray();
                // Stores the frame at index 76.
                frames[76] = newFrame;
                break;

            // Frame 77 starts the last two-frame nose pose, and the mouth moves with it while
            // keeping _red_mouth_u.png.
            case 77:
                newFrame = new CFlashAnimationFrame();
                sprites.Clear();

                newSprite = new TPSprite();
                newSprite.infoName = "_BG.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(0f, 767.7f);
                // Backdrop values unchanged.
                newSprite.scale = new Vector2(20.78f, 12.65f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_SpotLight.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-12.05f, 469.55f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Shadow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-11.5f, 460.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(82.45f, 624.5f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-3.35f, 658.95f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedMid.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(119.2f, 602.4f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // Pillow x -3.9 with skew.x -0.02, a 0.05 shift from frame 76.
                newSprite.position = new Vector2(-3.9f, 659.35f);
                newSprite.scale = new Vector2(0.99f, 1f);
                newSprite.skew = new Vector2(-0.02f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm5.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(18.9f, 587.45f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(63.68f, 63.68f);
                newSprite.rotation = 63.68f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Tail.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(190.5f, 613.45f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(20.53f, 20.53f);
                newSprite.rotation = 20.53f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_ear2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-60.1f, 684.7f);
                newSprite.scale = new Vector2(0.85f, 0.85f);
                newSprite.skew = new Vector2(-34.83f, -34.83f);
                newSprite.rotation = -34.83f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Body1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The body's x stays at 136.7 and its width drops to 0.67. Its rotation changes by
                // only 0.05 to -72.18, like frame 73's small step.
                newSprite.position = new Vector2(136.7f, 618.95f);
                newSprite.scale = new Vector2(0.67f, 0.79f);
                newSprite.skew = new Vector2(-62.19f, -72.18f);
                newSprite.rotation = -72.18f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_earBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-15.9f, 721.7f);
                newSprite.scale = new Vector2(0.86f, 0.86f);
                newSprite.skew = new Vector2(-26.83f, -26.83f);
                newSprite.rotation = -26.83f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_skull2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-123.55f, 672.4f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-37.33f, -37.33f);
                newSprite.rotation = -37.33f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-53.8f, 650.05f);
                newSprite.scale = new Vector2(0.59f, 0.72f);
                newSprite.skew = new Vector2(-37.33f, -37.33f);
                newSprite.rotation = -37.33f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-16.05f, 690.75f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-37.33f, -37.33f);
                newSprite.rotation = -37.33f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_nose.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The nose jumps to (-25.75, 646.05) with skew.x -29.81 and a lower scale.y of
                // 0.94. Its rotation stays tied to the skull's -37.33.
                newSprite.position = new Vector2(-25.75f, 646.05f);
                newSprite.scale = new Vector2(0.93f, 0.94f);
                newSprite.skew = new Vector2(-29.81f, -37.33f);
                newSprite.rotation = -37.33f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_mouth_u.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The mouth moves 4.2 units left to (-33.55, 630.35). Its scale returns to (0.93,
                // 0.93) and its skew.x jumps from -40.51 to -33.61, while rotation still matches
                // the skull.
                newSprite.position = new Vector2(-33.55f, 630.35f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-33.61f, -37.33f);
                newSprite.rotation = -37.33f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(130.2f, 553.65f);
                newSprite.scale = new Vector2(0.93f, 0.72f);
                newSprite.skew = new Vector2(-48.89f, -17.79f);
                newSprite.rotation = -17.79f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The foot moves 0.3 right, the largest x step in its series, and turns to about
                // -19.8.
                newSprite.position = new Vector2(174.05f, 547.35f);
                newSprite.scale = new Vector2(0.88f, 0.86f);
                newSprite.skew = new Vector2(-19.81f, -19.8f);
                newSprite.rotation = -19.8f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(181.25f, 666.65f);
                newSprite.scale = new Vector2(0.82f, 0.82f);
                newSprite.skew = new Vector2(-106.81f, 73.19f);
                newSprite.rotation = 73.19f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(74.05f, 640.95f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(20.04f, 20.04f);
                newSprite.rotation = 20.04f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(217.35f, 639.5f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-85.95f, 94.05f);
                newSprite.rotation = 94.05f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(425.75f, 487.05f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(92.15f, 453.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedFront.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(308.15f, 563.3f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(217.35f, 639.5f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-85.95f, 94.05f);
                newSprite.rotation = 94.05f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Stol.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-358.8f, 595.35f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(132.4f, 1032.05f);
                newSprite.scale = new Vector2(1.12f, 1.12f);
                newSprite.skew = new Vector2(6.01f, 6.01f);
                newSprite.rotation = 6.01f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(14.45f, 963.9f);
                newSprite.scale = new Vector2(0.89f, 0.89f);
                newSprite.skew = new Vector2(11.31f, 11.31f);
                newSprite.rotation = 11.31f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(11.35f, 876.5f);
                newSprite.scale = new Vector2(0.66f, 0.66f);
                newSprite.skew = new Vector2(17.06f, 17.06f);
                newSprite.rotation = 17.06f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(245.7f, 1225.1f);
                newSprite.scale = new Vector2(1.36f, 1.36f);
                // The fourth letter's rotation is 0.06 here, down from 0.27, and it reaches 0 two
                // frames later.
                newSprite.skew = new Vector2(0.06f, 0.06f);
                newSprite.rotation = 0.06f;
                sprites.Add(newSprite);

                // Frame 77's array of 31 sprites.
                newFrame.sprites = sprites.ToArray();
                // Stores the frame at index 77.
                frames[77] = newFrame;
                break;

            // Frame 78 is the second half of frame 77's nose and mouth pose, shifted by 0.25
            // degrees. It is the last frame using _red_mouth_u.png.
            case 78:
                newFrame = new CFlashAnimationFrame();
                sprites.Clear();

                newSprite = new TPSprite();
                newSprite.infoName = "_BG.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(0f, 767.7f);
                // Backdrop values unchanged.
                newSprite.scale = new Vector2(20.78f, 12.65f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_SpotLight.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-12.05f, 469.55f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Shadow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-11.5f, 460.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(82.45f, 624.5f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-3.35f, 658.95f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedMid.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(119.2f, 602.4f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // Pillow x -3.75, skew.x -0.03, scale.x still 0.99.
                newSprite.position = new Vector2(-3.75f, 659.35f);
                newSprite.scale = new Vector2(0.99f, 1f);
                newSprite.skew = new Vector2(-0.03f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm5.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(18.95f, 587.45f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(63.68f, 63.68f);
                newSprite.rotation = 63.68f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Tail.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The tail turns to 19.78, the last regular 0.76-degree step before frame 79's
                // 0.95 drop.
                newSprite.position = new Vector2(190.5f, 613.4f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(19.78f, 19.78f);
                newSprite.rotation = 19.78f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_ear2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-59.9f, 685.15f);
                newSprite.scale = new Vector2(0.85f, 0.85f);
                newSprite.skew = new Vector2(-34.57f, -34.57f);
                newSprite.rotation = -34.57f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Body1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(136.55f, 618.4f);
                newSprite.scale = new Vector2(0.67f, 0.79f);
                newSprite.skew = new Vector2(-62.19f, -71.94f);
                newSprite.rotation = -71.94f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_earBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-15.65f, 721.8f);
                newSprite.scale = new Vector2(0.86f, 0.86f);
                newSprite.skew = new Vector2(-26.57f, -26.57f);
                newSprite.rotation = -26.57f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_skull2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The skull reaches y 673.15 and rotation -37.08; the eyes, nose and mouth repeat
                // -37.08 as rotation.
                newSprite.position = new Vector2(-123.4f, 673.15f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-37.08f, -37.08f);
                newSprite.rotation = -37.08f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-53.8f, 650.5f);
                newSprite.scale = new Vector2(0.59f, 0.72f);
                newSprite.skew = new Vector2(-37.08f, -37.08f);
                newSprite.rotation = -37.08f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-15.85f, 691f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-37.08f, -37.08f);
                newSprite.rotation = -37.08f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_nose.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-25.8f, 646.3f);
                newSprite.scale = new Vector2(0.93f, 0.94f);
                newSprite.skew = new Vector2(-29.57f, -37.08f);
                newSprite.rotation = -37.08f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_mouth_u.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The mouth moves (-0.1, +0.3) and its skew.x changes by 0.25, mirroring the
                // nose's 0.24 step in skew.x this frame.
                newSprite.position = new Vector2(-33.65f, 630.65f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-33.36f, -37.08f);
                newSprite.rotation = -37.08f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(130.1f, 553.6f);
                newSprite.scale = new Vector2(0.93f, 0.72f);
                newSprite.skew = new Vector2(-48.89f, -17.58f);
                newSprite.rotation = -17.58f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(174.1f, 547.25f);
                newSprite.scale = new Vector2(0.88f, 0.86f);
                newSprite.skew = new Vector2(-19.53f, -19.53f);
                newSprite.rotation = -19.53f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(181.05f, 666.25f);
                newSprite.scale = new Vector2(0.82f, 0.82f);
                newSprite.skew = new Vector2(-107.28f, 72.72f);
                newSprite.rotation = 72.72f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(74.1f, 640.25f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(20.04f, 20.04f);
                newSprite.rotation = 20.04f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(217.4f, 639.6f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-86.23f, 93.77f);
                newSprite.rotation = 93.77f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(425.75f, 487.05f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(92.15f, 453.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedFront.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(308.15f, 563.3f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(217.4f, 639.6f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-86.23f, 93.77f);
                newSprite.rotation = 93.77f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Stol.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-358.8f, 595.35f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The first letter is at (138.6, 1034.2) with scale 1.13. Its rotation drops 0.45
                // to 5.56, another of its larger steps.
                newSprite.position = new Vector2(138.6f, 1034.2f);
                newSprite.scale = new Vector2(1.13f, 1.13f);
                newSprite.skew = new Vector2(5.56f, 5.56f);
                newSprite.rotation = 5.56f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(20.15f, 967.45f);
                newSprite.scale = new Vector2(0.91f, 0.91f);
                newSprite.skew = new Vector2(11.04f, 11.04f);
                newSprite.rotation = 11.04f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(8.3f, 882.15f);
                newSprite.scale = new Vector2(0.67f, 0.67f);
                newSprite.skew = new Vector2(16.8f, 16.8f);
                newSprite.rotation = 16.8f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The fourth letter's rotation is 0.03, and its scale reaches 1.37, the value it
                // keeps in frame 79.
                newSprite.position = new Vector2(243.15f, 1230.9f);
                newSprite.scale = new Vector2(1.37f, 1.37f);
                newSprite.skew = new Vector2(0.03f, 0.03f);
                newSprite.rotation = 0.03f;
                sprites.Add(newSprite);

                // Frame 78's array of 31 sprites.
                newFrame.sprites = sprites.ToArray();
                // Stores the frame at index 78.
                frames[78] = newFrame;
                break;

            // Frame 79 is the highest number this method builds. It introduces _red_mouth11.png,
            // gives the nose a rotation that differs from the skull's again, and brings the
            // pillow, the fourth letter and several limbs to the end points of their series.
            case 79:
                newFrame = new CFlashAnimationFrame();
                sprites.Clear();

                newSprite = new TPSprite();
                newSprite.infoName = "_BG.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(0f, 767.7f);
                // Backdrop scale unchanged in this last frame as in all the others.
                newSprite.scale = new Vector2(20.78f, 12.65f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_SpotLight.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-12.05f, 469.55f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Shadow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-11.5f, 460.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(82.45f, 624.5f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-3.35f, 658.95f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedMid.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(119.2f, 602.4f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Pillow.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The moving pillow ends at x -3.6. This is the only frame where its scale.x is 1
                // instead of 0.99, and its skew.x is -0.05.
                newSprite.position = new Vector2(-3.6f, 659.35f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(-0.05f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm5.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(18.95f, 587.5f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(63.67f, 63.67f);
                newSprite.rotation = 63.67f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Tail.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The tail drops 0.95 degrees to 18.83, a larger step than the 0.76 of earlier
                // frames. Over the block it turned 7.01 degrees.
                newSprite.position = new Vector2(190.5f, 613.25f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(18.83f, 18.83f);
                newSprite.rotation = 18.83f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_ear2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-59.85f, 685.55f);
                newSprite.scale = new Vector2(0.85f, 0.85f);
                newSprite.skew = new Vector2(-34.32f, -34.32f);
                newSprite.rotation = -34.32f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Body1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The body ends at scale.x 0.66 and rotation -71.71. Against frame 70 it is 0.05
                // narrower, 1.75 degrees turned, and 5.15 units lower.
                newSprite.position = new Vector2(136.45f, 617.85f);
                newSprite.scale = new Vector2(0.66f, 0.79f);
                newSprite.skew = new Vector2(-62.19f, -71.71f);
                newSprite.rotation = -71.71f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_earBack.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-15.3f, 722.15f);
                newSprite.scale = new Vector2(0.86f, 0.86f);
                newSprite.skew = new Vector2(-26.3f, -26.3f);
                newSprite.rotation = -26.3f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_skull2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The skull ends at (-123.25, 673.9), rotation -36.83, having risen 5.85 units and
                // turned 2.04 degrees since frame 70.
                newSprite.position = new Vector2(-123.25f, 673.9f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-36.83f, -36.83f);
                newSprite.rotation = -36.83f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-53.85f, 650.85f);
                newSprite.scale = new Vector2(0.59f, 0.72f);
                newSprite.skew = new Vector2(-36.83f, -36.83f);
                newSprite.rotation = -36.83f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_Eye1Sleep.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-15.7f, 691.25f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-36.83f, -36.83f);
                newSprite.rotation = -36.83f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_nose.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The nose's rotation is -34 here, 2.83 degrees away from the skull's -36.83. This
                // ends the pairing with skull rotation seen in frames 75–78. Its y jumps 2.1 units
                // to 648.4.
                newSprite.position = new Vector2(-24.95f, 648.4f);
                newSprite.scale = new Vector2(0.93f, 0.96f);
                newSprite.skew = new Vector2(-33.5f, -34f);
                newSprite.rotation = -34f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                // First and only use of _red_mouth11.png in this block. It moves 3 units left of
                // frame 78's mouth, keeps the skull's rotation -36.83, and uses skew.x -41.11.
                newSprite.infoName = "_red_mouth11.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-36.65f, 630.8f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-41.11f, -36.83f);
                newSprite.rotation = -36.83f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(130.1f, 553.5f);
                newSprite.scale = new Vector2(0.93f, 0.72f);
                // skew.x becomes -48.88 here after holding at -48.89 since frame 70. The leg's
                // rotation ends at -17.55.
                newSprite.skew = new Vector2(-48.88f, -17.55f);
                newSprite.rotation = -17.55f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(174.25f, 547f);
                newSprite.scale = new Vector2(0.88f, 0.86f);
                newSprite.skew = new Vector2(-19.06f, -19.06f);
                newSprite.rotation = -19.06f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_leg4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(180.75f, 665.8f);
                newSprite.scale = new Vector2(0.82f, 0.82f);
                // The second leg ends at rotation 72.43, with skew.x -107.57 still exactly 180
                // below it.
                newSprite.skew = new Vector2(-107.57f, 72.43f);
                newSprite.rotation = 72.43f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_red_arm4.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(74.15f, 639.5f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(20.04f, 20.04f);
                newSprite.rotation = 20.04f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // Foot2 ends at (217.5, 639.6), rotation 93.3 and skew.x -86.7, again 180 apart.
                // The copy after _BedFront.png repeats these values.
                newSprite.position = new Vector2(217.5f, 639.6f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-86.7f, 93.3f);
                newSprite.rotation = 93.3f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(425.75f, 487.05f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Blanket1.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(92.15f, 453.8f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_BedFront.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(308.15f, 563.3f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Red_Foot2.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(217.5f, 639.6f);
                newSprite.scale = new Vector2(0.93f, 0.93f);
                newSprite.skew = new Vector2(-86.7f, 93.3f);
                newSprite.rotation = 93.3f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_Stol.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(-358.8f, 595.35f);
                newSprite.scale = new Vector2(1f, 1f);
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The first letter ends at (144.7, 1036.45), scale 1.14, rotation 5.29. Over nine
                // steps it moved +55.75 in x and +20.5 in y.
                newSprite.position = new Vector2(144.7f, 1036.45f);
                newSprite.scale = new Vector2(1.14f, 1.14f);
                newSprite.skew = new Vector2(5.29f, 5.29f);
                newSprite.rotation = 5.29f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The second letter ends at (26.1, 970.8) with scale 0.92. Its last x step, 5.95,
                // is nearly three times its first step of 2.15.
                newSprite.position = new Vector2(26.1f, 970.8f);
                newSprite.scale = new Vector2(0.92f, 0.92f);
                newSprite.skew = new Vector2(10.78f, 10.78f);
                newSprite.rotation = 10.78f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                // The third letter ends at (5.45, 888), 31.7 units left and 47.5 units higher than
                // in frame 70.
                newSprite.position = new Vector2(5.45f, 888f);
                newSprite.scale = new Vector2(0.68f, 0.68f);
                newSprite.skew = new Vector2(16.54f, 16.54f);
                newSprite.rotation = 16.54f;
                sprites.Add(newSprite);

                newSprite = new TPSprite();
                newSprite.infoName = "_snoreZzz.png";
                newSprite.info = getSpriteInfo(newSprite.infoName);
                newSprite.position = new Vector2(240.4f, 1236.6f);
                newSprite.scale = new Vector2(1.37f, 1.37f);
                // The fourth letter's skew and rotation reach 0 in this frame, after falling from
                // 1.01 in frame 70. Its position ends at (240.4, 1236.6).
                newSprite.skew = new Vector2(0f, 0f);
                newSprite.rotation = 0f;
                sprites.Add(newSprite);

                // Frame 79's array of 31 sprites.
                newFrame.sprites = sprites.ToArray();
                // Stores the frame at index 79, the highest index this method writes.
                frames[79] = newFrame;
                break;
        }
    }
}
