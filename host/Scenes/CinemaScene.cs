// The cinema `CinemaScene` (opened by the title's TV button): FenlatiaCinema with its videodlc XMLLoader, the camera
// positions it moves between, the cinema and screen backgrounds, the darkener, the loading item, the VideoItem template
// in the swipeable VideoPreviewHolder row, and a TouchManager. Started alone (`--scene`), it adds the loader as the
// game's scenes do, so that Main and its back button are there.
using GartaTec;
using net.cape.videodlc.common;
using UnityEngine;

namespace Host.Scenes
{
	static class CinemaScene
	{
		/// <summary>Camera distance at which the row (z 0) shows 2 units per pixel, so a tile and its neighbours are seen.</summary>
		const float RowDistance = 1330;

		[Scene("CinemaScene")]
		static void Build()
		{
			if (Main.main == null)
				Application.LoadLevelAdditive("loader");

			Camera cam = Kit.Cam("Main Camera", null, 0, 0, -RowDistance, 0);
			cam.farClipPlane = 5000;
			Kit.Obj("TouchManager").AddComponent<TouchManager>();

			GameObject positions = Kit.Obj("CameraPositions");
			var camPosMan = positions.AddComponent<CameraPositionManager>();
			Kit.Obj("start", positions.transform, 0, 300, -2400).AddComponent<CameraPosition>();
			Kit.Obj("playmovie", positions.transform, 0, 0, -RowDistance).AddComponent<CameraPosition>();
			Kit.Obj("playzoom", positions.transform, 0, 0, -700).AddComponent<CameraPosition>();

			FlashMovieClip cinemabg = Kit.Clip("CinemaBackground", null, 0, 0, 400, "curtain:12");
			FlashMovieClip screenBG = Kit.Clip("ScreenBackground", null, 0, 0, 50, "list:1", "novideos:1");
			FlashMovieClip darkener = Kit.Clip("Darkener", null, 0, 0, -600, "godark:10", "golight:10");

			GameObject row = Kit.Obj("VideoPreviewHolder");
			var holder = Kit.Touch<VideoPreviewHolder>(row, 1800, 500);
			FlashMovieClip loadingItem = Kit.Clip("LoadingItem", row.transform, 0, 0, "loading:1");

			GameObject tile = Kit.Obj("VideoItem", row.transform);
			var videoItem = Kit.Touch<VideoItem>(tile, 600, 400);
			videoItem.priority = 1;
			videoItem.videoButton = Kit.Clip("VideoButton", tile.transform, 0, 0, -10, "play:1", "loading:1", "playing:1", "error:1");
			videoItem.progressMeter = Kit.Clip("ProgressMeter", tile.transform, 0, -170, -10, "progress:20");
			GameObject plane = Kit.Obj("Preview", tile.transform);
			plane.AddComponent<MeshFilter>();
			var planeRenderer = plane.AddComponent<MeshRenderer>();
			planeRenderer.sharedMaterial = new Material(Shader.Find("Unlit/Texture")) { name = "preview" };
			videoItem.previewplane = planeRenderer;

			GameObject cinemaObj = Kit.Obj("Cinema");
			cinemaObj.AddComponent<XMLLoader>();
			var cinema = cinemaObj.AddComponent<FenlatiaCinema>();
			cinema.camPosMan = camPosMan;
			cinema.cinemabg = cinemabg;
			cinema.screenBG = screenBG;
			cinema.darkener = darkener;
			cinema.loadingItem = loadingItem;
			cinema.videoItem = videoItem;
			cinema.videoPreviewHolder = holder;
		}
	}
}
