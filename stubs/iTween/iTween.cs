// Stands in for iTween (the tweening library): MoveTo, RotateTo, ScaleTo and Stop, with the keys the game passes
// ("position", "rotation", "scale" (Vector3s), "time", "delay", "easetype", "islocal"). Each call adds an iTween
// component to the target, which waits out its delay, eases the value over its time in Update and then
// removes itself; so GetComponent<iTween>() tells whether a tween is still on the object. When a tween
// starts, a running tween of the same kind (move, rotate, scale) on the object is stopped, or, if it
// has the very same arguments, the new one is dropped.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		easeOutQuad,
		easeInOutQuad,
		easeInCubic,
		easeOutCubic,
		easeInOutCubic,
		easeInOutSine,
		easeOutExpo,
	}

	string type;
	Hashtable tweenArguments;
	float time = 1f;
	float delay = 0f;
	EaseType easeType = EaseType.easeOutExpo;
	bool isLocal = false;
	Vector3 target;

	bool isRunning = false;
	bool isDone = false;
	float elapsed = 0f;
	Vector3 start;

	/// <summary>
	/// Builds the argument table from alternating keys and values.
	/// </summary>

	public static Hashtable Hash (params object[] args)
	{
		Hashtable hashTable = new Hashtable(args.Length / 2);
		if (args.Length % 2 != 0)
		{
			Debug.LogError("Tween Error: Hash requires an even number of arguments!");
			return null;
		}
		for (int i = 0; i < args.Length - 1; i += 2) hashTable.Add(args[i], args[i + 1]);
		return hashTable;
	}

	/// <summary>
	/// Moves to "position", in world space unless "islocal" is true.
	/// </summary>

	public static void MoveTo (GameObject target, Hashtable args)
	{
		Launch(target, args, "move", (Vector3)args["position"]);
	}

	/// <summary>
	/// Rotates to the euler angles "rotation", by the shortest way.
	/// </summary>

	public static void RotateTo (GameObject target, Hashtable args)
	{
		Launch(target, args, "rotate", (Vector3)args["rotation"]);
	}

	/// <summary>
	/// Scales the local scale to "scale".
	/// </summary>

	public static void ScaleTo (GameObject target, Hashtable args)
	{
		Launch(target, args, "scale", (Vector3)args["scale"]);
	}

	/// <summary>
	/// Stops every tween on the object.
	/// </summary>

	public static void Stop (GameObject target)
	{
		foreach (iTween item in target.GetComponents<iTween>()) item.Dispose();
	}

	static void Launch (GameObject go, Hashtable args, string type, Vector3 target)
	{
		iTween tween = go.AddComponent<iTween>();
		tween.type = type;
		tween.tweenArguments = args;
		tween.target = target;
		if (args.Contains("time")) tween.time = Convert.ToSingle(args["time"]);
		if (args.Contains("delay")) tween.delay = Convert.ToSingle(args["delay"]);
		if (args.Contains("islocal")) tween.isLocal = (bool)args["islocal"];
		if (args.Contains("easetype")) tween.easeType = (EaseType)args["easetype"];
	}

	void Update ()
	{
		if (isDone || tweenArguments == null) return;

		elapsed += Time.deltaTime;
		if (elapsed < delay) return;

		if (!isRunning && !TweenStart()) return;

		float percentage = (time > 0f) ? Mathf.Clamp01((elapsed - delay) / time) : 1f;

		if (percentage < 1f)
		{
			Apply(new Vector3(Ease(start.x, target.x, percentage), Ease(start.y, target.y, percentage), Ease(start.z, target.z, percentage)));
		}
		else
		{
			// The end value is set exactly, whatever the ease gives at 1.
			Apply(target);
			Dispose();
		}
	}

	/// <summary>
	/// Settles conflicts with the object's other tweens and reads the start value. False if this
	/// tween was dropped.
	/// </summary>

	bool TweenStart ()
	{
		foreach (iTween item in GetComponents<iTween>())
		{
			if (item == this || item.isDone || !item.isRunning || item.type != type) continue;

			if (SameArguments(item))
			{
				Dispose();
				return false;
			}
			item.Dispose();
		}

		isRunning = true;
		Transform t = transform;

		switch (type)
		{
			case "move":
				start = isLocal ? t.localPosition : t.position;
				break;
			case "rotate":
				start = isLocal ? t.localRotation.eulerAngles : t.rotation.eulerAngles;
				// Each angle takes the shorter way round.
				target = new Vector3(Shortest(start.x, target.x), Shortest(start.y, target.y), Shortest(start.z, target.z));
				break;
			case "scale":
				start = t.localScale;
				break;
		}
		return true;
	}

	bool SameArguments (iTween other)
	{
		if (other.tweenArguments.Count != tweenArguments.Count) return false;

		foreach (DictionaryEntry entry in tweenArguments)
		{
			if (!other.tweenArguments.Contains(entry.Key)) return false;
			object a = other.tweenArguments[entry.Key];
			if (a == null ? entry.Value != null : !a.Equals(entry.Value)) return false;
		}
		return true;
	}

	void Apply (Vector3 v)
	{
		Transform t = transform;

		switch (type)
		{
			case "move":
				if (isLocal) t.localPosition = v;
				else t.position = v;
				break;
			case "rotate":
				if (isLocal) t.localRotation = Quaternion.Euler(v.x, v.y, v.z);
				else t.rotation = Quaternion.Euler(v.x, v.y, v.z);
				break;
			case "scale":
				t.localScale = v;
				break;
		}
	}

	void Dispose ()
	{
		isDone = true;
		isRunning = false;
		Destroy(this);
	}

	static float Shortest (float from, float to)
	{
		float d = (to - from) % 360f;
		if (d > 180f) d -= 360f;
		else if (d < -180f) d += 360f;
		return from + d;
	}

	float Ease (float start, float end, float value)
	{
		float d = end - start;

		switch (easeType)
		{
			case EaseType.easeOutQuad:
				return -d * value * (value - 2f) + start;
			case EaseType.easeInOutQuad:
				value *= 2f;
				if (value < 1f) return d * 0.5f * value * value + start;
				value--;
				return -d * 0.5f * (value * (value - 2f) - 1f) + start;
			case EaseType.easeInCubic:
				return d * value * value * value + start;
			case EaseType.easeOutCubic:
				value--;
				return d * (value * value * value + 1f) + start;
			case EaseType.easeInOutCubic:
				value *= 2f;
				if (value < 1f) return d * 0.5f * value * value * value + start;
				value -= 2f;
				return d * 0.5f * (value * value * value + 2f) + start;
			case EaseType.easeInOutSine:
				return -d * 0.5f * (Mathf.Cos(Mathf.PI * value) - 1f) + start;
			default: // easeOutExpo
				return d * (1f - (float)Math.Pow(2.0, -10.0 * value)) + start;
		}
	}
}
