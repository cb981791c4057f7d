// The bedtime scene `sleepanim` (loaded by SleepController): the sleep animation class with the mesh components it draws into.
using UnityEngine;

namespace Host.Scenes
{
	static class SleepScene
	{
		[Scene("sleepanim")]
		static void Build()
		{
			Kit.Cam("Main Camera", null, 0, 0, -10, 384);
			GameObject go = Kit.Obj("sleepanim");
			go.AddComponent<MeshFilter>();
			go.AddComponent<MeshRenderer>().sharedMaterial = Kit.BlankMaterial;
			go.AddComponent<FenlatiaSleepanim>();
		}
	}
}
