/*
 * One frame of a sequence: its sprites, source frame number and label.
 */
using UnityEngine;

public class FlashAnimationFrame
{
    public int flashframenum;
    public TPSpriteManager.TPSprite[] sprites;
    public string label;

}
