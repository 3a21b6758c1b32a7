using UnityEngine;
using Xunit;

public class FlightTests
{
	/// <summary>
	/// Records the killer passed to OnDead so a test can check which object caused the death.
	/// </summary>
	class Killed : FlightOnDead
	{
		public GameObject killer;
		public override void OnDead(GameObject killer) => this.killer = killer;
	}

	static GameUI UI => Play.Script<GameUI>();

	static string Level()
	{
		// Time.timeScale is static, and a pause or game over in another test can leave it at 0.
		Time.timeScale = 1;
		return Play.Run("load 3", "frames 1");
	}

	[Fact]
	public void HudShowsEnemiesLeftWavesAndTheReloadUnlessAmmoIsInfinite()
	{
		// These statics are set before the load so the level reads them.
		lev1.count = 1;
		PlayerController.wave = 2;
		Level();
		Assert.Contains("Label (524, 50, 182x100) \"ENEMY LEFT: 3\"", Host.drawn);
		Assert.Contains("Label (518.1, 25, 213x80) \"REMAINING WAVES: 2\"", Host.drawn);
		Assert.Contains("Label (1024, 38.1, 160x50) \"Reloading 75%\"", Host.drawn);
		Assert.True(Play.Script<PlayerController>().Active);
		Play.Script<WeaponController>().WeaponLists[0].InfinityAmmo = true;
		Play.Run("frames 1");
		Assert.DoesNotContain(Host.drawn, d => d.Contains("Reloading"));
	}

	[Fact]
	public void PauseShowsAnAdStopsTimeAndItsButtonsResumeRestartOrLeaveWithTimeRunning()
	{
		Level();
		string output = Play.Run("press pause", "frames 2", "release pause");
		Assert.Contains("Interstitial ad shown", output);
		Assert.Equal(2, UI.Mode);
		Assert.Equal(0, Time.timeScale);
		Assert.False(Play.Script<PlayerController>().Active);
		// Clicks at x 640 with y 260, 350 and 430 hit resume, restart and main menu.
		Play.Run("click 640 260", "frames 1");
		Assert.Equal(0, UI.Mode);
		Assert.Equal(1, Time.timeScale);
		Assert.Contains("Interstitial ad shown", Play.Run("press pause", "frames 2", "release pause"));
		Play.Run("click 640 350", "frames 2");
		Assert.Equal("3", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
		Play.Run("press pause", "frames 2", "release pause", "click 640 430", "frames 1");
		Assert.Equal("MainMenuAeroplane", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void TheHillHitsAndKillsThePlaneForGameOverAndTheCrateDoesNothing()
	{
		Level();
		Killed onDead = Host.Find("Plane").AddComponent<Killed>();
		// The crate neither damages nor plays a sound; only the hill kills.
		string output = Play.Run("move Plane -30 10 50", "frames 1");
		Assert.Equal(100, Play.Script<DamageManager>().HP);
		Assert.DoesNotContain("Sound", output);
		output = Play.Run("move Plane 30 5 50", "frames 2");
		Assert.Contains("Sound hit plays at (30, 5, 50)", output);
		Assert.Contains("Interstitial ad shown", output);
		Assert.Same(Host.Find("Hill"), onDead.killer);
		Assert.Null(Host.Find("Plane"));
		Assert.Equal(1, UI.Mode);
		Play.Run("frames 180");
		Assert.Contains("Label (0, 410, 1280x30) \"Game Over\"", Host.drawn);
		Play.Run("click 640 350", "frames 2");
		Assert.NotNull(Host.Find("Plane"));
		// 183 frames cover the crash and the 180 frames before Game Over and its buttons show.
		Play.Run("move Plane 30 5 50", "frames 183", "click 640 430", "frames 1");
		Assert.Equal("MainMenuAeroplane", Application.loadedLevelName);
	}

	[Fact]
	public void FocusFollowsTheCameraRayAndStaysOnAMiss()
	{
		Level();
		Assert.Equal(new Vector3(30, 5, 40), Host.Find("Focus").transform.position);
		// Moved so the camera ray misses; the focus keeps its last hit point.
		Play.Run("move Camera 100 5 -20", "frames 1");
		Assert.Equal(new Vector3(30, 5, 40), Host.Find("Focus").transform.position);
	}

	[Fact]
	public void AeroplaneMenuRequestsABannerAndItsButtonsWork()
	{
		Assert.Contains("Banner ad requested", Play.Run("load MainMenuAeroplane", "frames 1", "call Sound"));
		Assert.False(Play.Script<AudioListener>().enabled);
		Play.Run("call Sound");
		Assert.True(Play.Script<AudioListener>().enabled);
		string output = Play.Run("call MoreGames", "call RateUs", "call Play", "frames 1");
		Assert.Contains("Open URL https://play.google.com/store/apps/developer?id=Sample+Game+Studio", output);
		Assert.Contains("Open URL https://play.google.com/store/apps/details?id=com.example.flightgame", output);
		Assert.Equal("DemoSceneSelection[Delete it]", Application.loadedLevelName);
	}

	[Fact]
	public void PlaneSelectionLoadsAeroplaneSelection()
	{
		Play.Run("load MainMenuAeroplane", "call PlaneSelection", "frames 1");
		Assert.Equal("AeroplaneSelection", Application.loadedLevelName);
	}
}
