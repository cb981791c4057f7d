/*
 * Plain data record pairing an object reference with an integer frame number.
 */
using UnityEngine;


public class TubeEvent
{
	public object currentTarget;
	public int framenum;
}
