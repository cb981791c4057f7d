/*
 * Moves a float toward a resting value with a damped spring, one step per updateIt call. Each step
 * adds any force and pulls velocity toward the resting value by springConstant. It then multiplies
 * velocity by friction, moves the value, and clamps it if setLimits was called.
 */
using UnityEngine;




public class SpringValue
{
	private float curValue;
	private float restingValue;
	
	private float friction;
	private float springConstant;
	
	private float minValue;
	private float maxValue;
	
	private float velocity;
	
	private bool hasLimits = false;
	
	/// <summary>
	///  A Spring changes its value to the value, you set it to in a nice looking way (deceleration => q
	/// </summary>
	/// <param name="_curVal">Value you would like to set</param>
	/// <param name="_vel">Value you would like to set</param>
	/// <param name="_restVal">Value you would like to set</param>
	/// <param name="_friction">Value defines, how much the motion is getting damped</param>
	/// <param name="_springConstant">Strongness of the acceleraction returning to the resting value, keep in mind that this is phsyically wrong in an accurate way</param>
	public SpringValue(float _curVal, float _vel, float _restVal, float _friction, float _springConstant) {
		curValue = _curVal;
		restingValue = _restVal;
		friction = _friction;
		springConstant = _springConstant;
		velocity = _vel;
	}
	
	public void setLimits(float _min, float _max)
	{
		hasLimits = true;
		minValue = _min;
		maxValue = _max;
	}
	
	public void addForce(float _force)
	{
		velocity += _force;
	}
	
	public float updateIt(float _force = 0)
	{ // velocity dimacia physica
		velocity += _force;
		
		// Example step: value 0, resting 10, velocity 0, springConstant 0.1 and friction 0.8 give
		// velocity 1, then 0.8, and the value becomes 0.8.
		velocity += (restingValue - curValue) * springConstant;
		// Friction below 1 shrinks velocity each step; at 1 the velocity is not damped.
		velocity *= friction;
		
		curValue += velocity;
		
		// Clamping changes only the value, not velocity, and since Max runs last, a min above max
		// leaves the value at min.
		if (hasLimits) {
			curValue = Mathf.Min (curValue,maxValue);
			curValue = Mathf.Max (curValue,minValue);
		}
		
		return curValue;
	}
}
