// The cinema: the catalogue from the content server, a download with play, the offline list, and the swipe's
// choice of the target tile, through the host's CinemaScene and commands.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Host;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The constructor calls Serve and clears the static _instance field of the videodlc
	/// Persistence class before any test starts a scene.
	/// </summary>
	public class CinemaTests : GameTest
	{
		public CinemaTests()
		{
			Serve();
			// The videodlc cache folder is made once per process, in the first test's data folder.
			typeof(net.cape.videodlc.model.Persistence).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		}

		/// <summary>The tile whose centre is nearest the middle of the screen.</summary>
		static VideoItem Centred()
		{
			// Only active tiles count, and only their horizontal screen distance from x 512
			// decides. First throws if no tile is active.
			return UnityEngine.Object.FindObjectsOfType<VideoItem>().Where(v => v.gameObject.activeInHierarchy)
				.OrderBy(v => Mathf.Abs(Commands.ScreenPointOf(v.gameObject).x - 512)).First();
		}

		[Fact]
		public void CatalogueShowsOneTilePerServedVideo()
		{
			Start("CinemaScene");
			// At 0.2 s the loading item is still shown. By 6 s it is gone and all three previews
			// are listed.
			Assert.Contains("clip VideoPreviewHolder/LoadingItem", Run("wait 0.2", "screen"));
			string screen = Run("wait 6", "screen");
			Assert.DoesNotContain("LoadingItem", screen);
			foreach (string v in new[] { "v1", "v2", "v3" })
				Assert.Contains("texture VideoPreviewHolder/VideoItem(Clone)/Preview " + v + ".png", screen);
			Assert.Contains("ScreenBackground/list", screen);
			Assert.Contains("[analytics] VideoDLC activated", Log);
		}

		[Fact]
		public void TapDownloadsThenPlaysAndReplaysFromTheStoredFile()
		{
			Start("CinemaScene");
			Run("wait 6", "tap VideoItem(Clone)", "wait 0.2");
			// After 0.2 s the progress meter has moved but nothing has played yet, so play waits
			// for the download.
			Assert.True(Centred().progressMeter.curFrame > 0);
			Assert.DoesNotContain("[movie]", Log);
			Run("wait 3");
			string video = Path.Combine(DataPath, "videos", "v1.mp4");
			Assert.Contains("[analytics] VideoDLC play Cartoons", Log);
			// Both sides use forward slashes, so the check does not depend on the platform's path
			// separator.
			Assert.Contains("[movie] played " + video.Replace('\\', '/'), Log.Replace('\\', '/'));
			Assert.True(File.Exists(video));
			Assert.Equal(1, PlayerPrefs.GetInt("VideoDLC0IsDownloaded"));
			Assert.Equal("Cartoons", PlayerPrefs.GetString("VideoDLC0HeaderTxt"));
			Assert.Contains("Darkener/golight frame 19", Run("screen"));

			Run("tap VideoItem(Clone)", "wait 0.4");
			// A second tap plays within 0.4 s, so the stored file is reused. The count of plays is
			// then 2.
			Assert.Equal(2, Log.Split("[movie] played").Length - 1);
		}

		[Fact]
		public void OfflineListsOnlyDownloadedVideos()
		{
			// With UNITY_OFFLINE set and nothing downloaded, the novideos background shows in
			// place of the list.
			Environment.SetEnvironmentVariable("UNITY_OFFLINE", "1");
			Start("CinemaScene");
			Assert.Contains("ScreenBackground/novideos", Run("wait 2", "screen"));

			Environment.SetEnvironmentVariable("UNITY_OFFLINE", null);
			Start("CinemaScene");
			// This online visit downloads and plays v1, which the last offline start then finds.
			Run("wait 6", "tap VideoItem(Clone)", "wait 3");

			Environment.SetEnvironmentVariable("UNITY_OFFLINE", "1");
			Start("CinemaScene");
			string screen = Run("wait 2", "screen");
			// Only the downloaded video gets an active tile.
			Assert.Single(UnityEngine.Object.FindObjectsOfType<VideoItem>().Where(v => v.gameObject.activeInHierarchy));
			Assert.Equal("v1.mp4", Centred().lclFilename);
			Assert.Contains("ScreenBackground/list", screen);
		}

		[Fact]
		public void ACategoryOrPreviewTheServerLacksLeavesTheRestOfTheCatalogue()
		{
			string folder = Path.Combine(DataPath, "server");
			CopySample("content.example", folder);
			// Removing list 2 and the v1 preview leaves the server without one category and one
			// image.
			File.Delete(Path.Combine(folder, "content.example", "lists", "2"));
			File.Delete(Path.Combine(folder, "content.example", "img", "v1.png"));
			string hostMap = Environment.GetEnvironmentVariable("UNITY_HOST_MAP");
			using (var server = new PromoServer.Server(folder))
			{
				server.Start();
				Environment.SetEnvironmentVariable("UNITY_HOST_MAP", "content.example=127.0.0.1:" + server.Port);
				Start("CinemaScene");
				string screen = Run("wait 6", "screen");
				// The host map is restored before the asserts, so a failing assert does not leave
				// the redirect in place for later tests.
				Environment.SetEnvironmentVariable("UNITY_HOST_MAP", hostMap);
				Assert.DoesNotContain("LoadingItem", screen);
				Assert.Contains("texture VideoPreviewHolder/VideoItem(Clone)/Preview v2.png", screen);
				// Two tiles remain active despite the missing category and preview.
				Assert.Equal(2, UnityEngine.Object.FindObjectsOfType<VideoItem>().Count(v => v.gameObject.activeInHierarchy));
				Assert.False(File.Exists(Path.Combine(DataPath, "videos", "v1.png")));
			}
		}

		[Fact]
		public void SwipeCentresTheNearestTileAndAFlickOneFurther()
		{
			Start("CinemaScene");
			// A one-second drag of the first tile to x 250 centres v2, the tile nearest the middle
			// once the drag ends.
			Run("wait 6", "drag VideoItem(Clone) 250 384 1", "wait 2");
			Assert.Equal("v2.mp4", Centred().lclFilename);
			// A drag of 112 px in 0.1 s moves one tile past the nearest, to v3.
			Run("drag 512 384 400 384 0.1", "wait 2");
			Assert.Equal("v3.mp4", Centred().lclFilename);
		}
	}
}
