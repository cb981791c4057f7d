// Stand-in for UnityEngine's Random (Unity 4 API), as far as the game's scripts use it.
namespace UnityEngine
{
	// Seedable so that runs can be repeated: setting seed restarts the sequence.
	public sealed class Random
	{
		static System.Random s_Rng = new System.Random(System.Environment.TickCount);

		public static int seed { set { s_Rng = new System.Random(value); } }

		// In [0, 1], both ends included.
		public static float value { get { return s_Rng.Next(0, 0x1000001) / 16777216f; } }

		// min inclusive, max exclusive; min when max <= min.
		public static int Range(int min, int max)
		{
			if (max <= min)
				return min;
			return s_Rng.Next(min, max);
		}

		// Both ends inclusive.
		public static float Range(float min, float max)
		{
			return min + (max - min) * value;
		}
	}
}
