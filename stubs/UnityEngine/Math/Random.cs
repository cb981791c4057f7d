// Stand-in for UnityEngine's Random (Unity 4 API), as far as the game's scripts use it.
namespace UnityEngine
{
	// Seedable so that runs can be repeated: setting seed (or InitState) restarts the sequence.
	public sealed class Random
	{
		static int s_Seed = System.Environment.TickCount;
		static System.Random s_Rng = new System.Random(s_Seed);

		public static int seed
		{
			get { return s_Seed; }
			set { InitState(value); }
		}

		public static void InitState(int seed)
		{
			s_Seed = seed;
			s_Rng = new System.Random(seed);
		}

		// In [0, 1], both ends included.
		public static float value
		{
			get { return s_Rng.Next(0, 0x1000001) / 16777216f; }
		}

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

		public static Vector2 insideUnitCircle
		{
			get
			{
				while (true)
				{
					Vector2 p = new Vector2(value * 2f - 1f, value * 2f - 1f);
					if (p.sqrMagnitude <= 1f)
						return p;
				}
			}
		}
	}
}
