// The animation runtime's jobs, through managers and clips built as the host builds them.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Clip ranges are given as "label:count" and are numbered from frame 0 in the order given, so
	/// ("idle:3", "wave:4", "rest:2") puts idle on 0–2, wave on 3–6 and rest on 7–8. Every frame
	/// number asserted below follows from this layout.
	/// </summary>
	public class AnimationTests : GameTest
	{
		/// <summary>
		/// Each Engine.Frame call advances the game by one frame, so Frames(n) gives a clip exactly
		/// n updates.
		/// </summary>
		static void Frames(int n) { for (int i = 0; i < n; i++) Engine.Frame(); }

		static FlashMovieClip Clip(params string[] ranges)
		{
			FlashMovieClip clip = Kit.Clip("clip", null, 0, 0, ranges);
			// Two frames run before the clip is returned, so each test gives its commands to a
			// clip the engine has already updated.
			Frames(2);
			return clip;
		}

		/// <summary>A clip named as its object, on its own manager that has no animation data yet.</summary>
		static FlashMovieClip Unloaded(string name)
		{
			GameObject go = Kit.Obj(name);
			go.AddComponent<MeshFilter>();
			go.AddComponent<MeshRenderer>().sharedMaterial = Kit.BlankMaterial;
			// The manager gets neither an atlas nor animation data here, so the clip has no
			// sequences until a test assigns them and calls refreshAll.
			var manager = go.AddComponent<FlashAnimationManager>();
			var clip = go.AddComponent<FlashMovieClip>();
			// The sequence name matches the object name, and the data loaded later is built under
			// that same name.
			clip.movieclipname = name;
			clip.mother = manager;
			return clip;
		}

		[Fact]
		public void PlayingANamedRangeStopsAtItsLastFrame()
		{
			FlashMovieClip clip = Clip("idle:3", "wave:4", "rest:2");
			// With wave on frames 3–6, play starts on 3.
			clip.play("wave");
			Assert.True(clip.isPlaying);
			Assert.Equal(3, (int)clip.curFrame);
			// Ten frames are more than wave's four, so the clip has time to stop.
			Frames(10);
			Assert.False(clip.isPlaying);
			// The clip stops on wave's last frame, 6, and does not run on into rest.
			Assert.Equal(6, (int)clip.curFrame);
		}

		[Fact]
		public void QueuedRangePlaysAfterTheCurrentOne()
		{
			FlashMovieClip clip = Clip("a:3", "b:3");
			clip.play("a");
			// With a on 0–2 and b on 3–5, the queued range takes over after a's three frames and
			// stops on 5.
			clip.playQueued("b");
			Frames(3);
			Assert.Equal("b", clip.curPlayingSequenceName);
			Frames(6);
			Assert.False(clip.isPlaying);
			Assert.Equal(5, (int)clip.curFrame);
		}

		[Fact]
		public void LoopingRangeShowsItsFirstFrameAgainAndStaysInside()
		{
			FlashMovieClip clip = Clip("intro:2", "loop:3", "after:3");
			clip.play("loop", true);
			var seen = new HashSet<int>();
			// Twelve frames go round the three-frame loop several times. The set gathers every
			// frame that was shown.
			for (int i = 0; i < 12; i++) { Engine.Frame(); seen.Add((int)clip.curFrame); }
			Assert.True(clip.isPlaying);
			// The sorted set being exactly 2, 3, 4 shows that frames from intro (0–1) and after
			// (5–7) never appear.
			Assert.Equal(new[] { 2, 3, 4 }, seen.OrderBy(f => f));
		}

		[Fact]
		public void OneFrameLoopStaysOnItsFrame()
		{
			FlashMovieClip clip = Clip("a:2", "blink:1", "b:3");
			clip.play("blink", true);
			Frames(8);
			// blink is the single frame 2, after a's frames 0 and 1.
			Assert.Equal(2, (int)clip.curFrame);
		}

		[Fact]
		public void FinishCallbackRunsAtTheEndOfItsRange()
		{
			FlashMovieClip clip = Clip("idle:2", "jump:3");
			int calls = 0;
			// jump covers frames 2–4. The callback counts its calls, so the test can check that it
			// runs once and is not repeated after the clip stops.
			clip.addAnimationFinishCallback("jump", e => calls++);
			clip.play("jump");
			Frames(1);
			Assert.Equal(0, calls);
			Frames(5);
			Assert.Equal(1, calls);
		}

		[Fact]
		public void SoundLabelReachesTheSoundEventHandler()
		{
			// The third range has an empty label, and sound_beep is the one-frame range on frame
			// 2.
			FlashMovieClip clip = Clip("idle:2", "sound_beep:1", ":2");
			var handler = clip.gameObject.AddComponent<FlashSoundEventHandler>();
			handler.clips = new[] { new AudioClip { name = "beep_clip" } };
			// The event name is the label without its sound_ prefix. The same index ties it to
			// clips[0] and to the volume 0.5 asserted in the log line.
			handler.clipEventNames = new[] { "beep" };
			handler.clipVolume = new[] { 0.5f };
			Frames(1);
			clip.play();
			Frames(5);
			Assert.Contains("[sound] beep_clip volume 0.5", Log);
		}

		[Fact]
		public void GotoAndStopByLabelAndByFrame()
		{
			FlashMovieClip clip = Clip("idle:2", "open:3", "closed:2");
			// closed starts on frame 5, after idle's two frames and open's three.
			clip.gotoAndStop("closed");
			Frames(3);
			Assert.False(clip.isPlaying);
			Assert.Equal(5, (int)clip.curFrame);
			clip.gotoAndStop(3);
			Frames(1);
			Assert.Equal(3, (int)clip.curFrame);
			// An unknown label leaves the frame at 3, and this holds without running a frame.
			clip.gotoAndStop("nothing");
			Assert.Equal(3, (int)clip.curFrame);
		}

		[Fact]
		public void CommandsGivenBeforeTheDataIsLoadedRunAsGivenOnceItIs()
		{
			// The atlas is borrowed from a fully built clip, so only the animation data differs
			// between the waiting clips.
			TextAsset atlas = Kit.Clip("atlas_source", null, 0, 0, "x:1").GetComponent<FlashAnimationManager>().atlas;
			// The three clips share a name but each has its own manager, so the loop below loads
			// each one separately.
			FlashMovieClip[] clips = { Unloaded("waiting"), Unloaded("waiting"), Unloaded("waiting") };
			clips[0].gotoAndPlay(1);
			// open begins on frame 2. With the extra argument 2, the clip lands on frame 4, as
			// asserted below.
			clips[1].gotoAndStop("open", 2);
			// Before any data is loaded, the sequence list is empty.
			Assert.Empty(clips[2].getAnimationSequenceList());
			foreach (FlashMovieClip clip in clips)
			{
				clip.mother.atlas = atlas;
				clip.mother.animationxml = new TextAsset("waiting_data", Kit.AnimationXml("waiting", "idle:2", "open:3", "closed:2"));
				clip.mother.refreshAll();
			}
			Frames(2);
			// The gotoAndPlay given before loading has taken effect: the clip has moved past frame
			// 1.
			Assert.True(clips[0].curFrame > 1);
			Assert.Equal(4, (int)clips[1].curFrame);
			Assert.Contains("open", clips[2].getAnimationSequenceList());
		}

		[Fact]
		public void ClipWithoutHookSpritesStillTakesItsCommands()
		{
			FlashMovieClip clip = Clip("idle:2", "open:3");
			// With every hook sprite gone, gotoAndStop still moves the frame: open starts on 2.
			clip.destroyAllHookSprites();
			clip.gotoAndStop("open");
			Assert.Equal(2, (int)clip.curFrame);
		}

		[Fact]
		public void ChildClipAlreadyInTheHierarchyIsTakenAndNotMadeAgain()
		{
			var door = new Kit.Part("door", 1, 0, 0, new[] { "open" }, "shut:1");
			FlashMovieClip clip = Kit.ClipWithParts("house", null, 0, 0, 0, new[] { "idle:2", "open:3" }, door);
			Frames(2);
			// The door clip is detached while the child list is refreshed, then put back before
			// the hierarchy is generated.
			door.Clip.transform.parent = null;
			clip.refreshChildMCList(false);
			door.Clip.transform.parent = clip.transform;
			clip.generateCompleteSubhiearcy();
			// A single child means the existing door was reused and no second door was made.
			Assert.Equal(1, clip.transform.childCount);
		}

		[Fact]
		public void CompressedDataLoadsWithTheAtlas()
		{
			FlashMovieClip clip = Unloaded("packed");
			FlashAnimationManager manager = clip.mother;
			manager.atlas = Kit.Clip("atlas_source", null, 0, 0, "x:1").GetComponent<FlashAnimationManager>().atlas;
			// Packed("packed", "idle", 2, "go", 3) holds 5 frames: idle on frames 0–1 and go on
			// frames 2–4.
			manager.animationcomp = new TextAsset("packed_data", Packed("packed", "idle", 2, "go", 3));
			manager.refreshAll();
			Frames(2);
			Assert.Equal(5, manager.getSequence("packed").frames.Length);
			clip.play("go");
			Frames(6);
			// go ends on frame 4.
			Assert.Equal(4, (int)clip.curFrame);
			// At least four vertices means the mesh holds a drawn quad.
			Assert.True(clip.GetComponent<MeshFilter>().sharedMesh.vertices.Length >= 4);
		}

		// The compressed form of FORMATS.md, version 3: one sprite per frame, a label at the start of each range.
		static byte[] Packed(string sequence, params object[] ranges)
		{
			var ms = new MemoryStream();
			var w = new BinaryWriter(ms);
			// BinaryWriter writes each int as four little-endian bytes, and each string with a
			// length prefix. The leading 3 is the version named above.
			w.Write(3);
			w.Write(1);
			w.Write(sequence);
			int total = 0;
			// ranges alternate label and count, so the counts sit at the odd indexes. For ("idle",
			// 2, "go", 3), total is 5.
			for (int i = 1; i < ranges.Length; i += 2) total += (int)ranges[i];
			w.Write(total);
			// Frame numbers run from 1 across all ranges: idle gets 1–2 and go gets 3–5.
			int num = 1;
			for (int i = 0; i < ranges.Length; i += 2)
				for (int f = 0; f < (int)ranges[i + 1]; f++, num++)
				{
					// Only the first frame of a range carries its label. The other frames get an
					// empty string.
					w.Write(f == 0 ? (string)ranges[i] : "");
					w.Write(num);
					w.Write(1);
					w.Write(0);
					w.Write("blank.png");
					w.Write("s");
					// The frame's own number goes first among the seven floats written for each
					// frame.
					foreach (float v in new[] { num, 0f, 0f, 1f, 1f, 0f, 0f }) w.Write(v);
					w.Write(0);
					w.Write(1);
					w.Write(1f);
					w.Write("");
				}
			return ms.ToArray();
		}

		[Fact]
		public void SleepAnimationLoopsThroughItsFrames()
		{
			Start("sleepanim");
			var frames = new List<int>();
			// One sample is taken after each of four seconds of game time. All four must differ
			// and stay below 99.
			for (int i = 0; i < 4; i++) { Engine.Run(1f); frames.Add((int)Object.FindObjectOfType<FenlatiaSleepanim>().curFrame); }
			Assert.Equal(4, frames.Distinct().Count());
			Assert.True(frames.All(f => f < 99));
			Assert.True(Object.FindObjectOfType<FenlatiaSleepanim>().GetComponent<MeshFilter>().sharedMesh.vertices.Length > 0);
		}
	}
}
