using System.Linq;
using UnityEngine;
using Xunit;

public class RunnerTests
{
	static PlayerControl Bus => Play.Script<PlayerControl>();
	static Vector3 At(string name) => Host.Find(name).transform.position;

	[Fact]
	public void MainMenuTogglesSoundOpensAddressesAndPlayShowsTheGrid()
	{
		// At x 600, y 365 toggles sound off, 445 and 515 open the two store pages, and 295 is
		// Play.
		string output = Play.Run("load MainMenu", "frames 1", "click 600 365", "frames 1", "click 600 515", "frames 1", "click 600 445", "frames 1");
		Assert.False(Play.Script<AudioListener>().enabled);
		Assert.Contains("Open URL https://play.google.com/store/apps/details?id=com.example.air.war.navy.jet.apps", output);
		Assert.Contains("Open URL https://play.google.com/store/apps/developer?id=Example+Studio", output);
		Play.Run("click 600 295", "frames 1");
		Assert.Equal(50, At("Menu").y);
		Assert.Contains("Texture (0, 0, 1280x800) unlockbackground", Host.drawn);
	}

	[Fact]
	public void GridUnlocksSlotsByTheSavedCountAndALockedSlotLoadsNothing()
	{
		// A levelunlockcount of 3 opens slots 0 to 2; the click at 350 380 hits locked slot 3 and
		// loads nothing.
		Play.Run("pref levelunlockcount 3", "load MainMenu", "frames 1", "click 600 295", "frames 1", "click 350 380", "frames 1");
		Assert.Contains("Button (810, 230, 150x120) \"\" missionS2 on 3", Host.drawn);
		Assert.Contains("Button (290, 335, 150x120) \"\" missionS3 on locked", Host.drawn);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Play.Run("click 600 280", "frames 1");
		Assert.Equal("level2", Application.loadedLevelName);
	}

	[Fact]
	public void RightSlidesOneLaneAtATimeUpToTheRightMostAndLeftMirrorsIt()
	{
		// One press moves one 4-unit lane, from 2 to 6 then 10; at the right-most lane a press
		// stays put.
		Play.Run("load level1", "frames 1", "press right", "frames 20", "release right");
		Assert.InRange(At("Player").x, 6, 6.4);
		Play.Run("press right", "frames 20", "release right");
		Assert.InRange(At("Player").x, 10, 10.4);
		Play.Run("press right", "frames 20", "release right");
		Assert.InRange(At("Player").x, 10, 10.4);
		Play.Run("press left", "frames 20", "release left");
		Assert.InRange(At("Player").x, 5.6, 6);
	}

	[Fact]
	public void PowerupFillsTheGaugeAndBoostTriplesSpeedsUntilReleasedOrEmpty()
	{
		// A powerup sets boostTimer to 0.3; six boosted frames drain it to 0.275.
		Play.Run("load level1", "frames 302", "move Powerup(Clone) 3 1 -6", "frames 1");
		Assert.Equal(0.3f, Bus.boostTimer, 3);
		Assert.True(Bus.arrayPowerup[1].activeSelf);
		Assert.False(Bus.arrayPowerup[0].activeSelf);
		Play.Run("press boost", "frames 6");
		Assert.True(Play.Script<MotionBlur>().enabled);
		Assert.Equal(-6f, CarComingScript.objectSpeed);
		Assert.Equal(0.275f, Bus.boostTimer, 3);
		Play.Run("move CarComing(Clone) 3 1 -2", "frames 1");
		Assert.Null(Host.Find("CarComing(Clone)"));
		Assert.NotNull(Host.Find("explosionBoost(Clone)"));
		Assert.NotNull(Host.Find("collisionSmokeOnBoost(Clone)"));
		Play.Run("release boost", "frames 1");
		Assert.False(Play.Script<MotionBlur>().enabled);
		Assert.Equal(-2f, CarComingScript.objectSpeed);
		// 70 frames empty the rest of the gauge, ending the boost while it is still held.
		Play.Run("press boost", "frames 70");
		Assert.False(Play.Script<MotionBlur>().enabled);
		Assert.Equal(-0.9f, PowerupScript.objectSpeed);
	}

	[Fact]
	public void ScoreGrowsTenASecondAndACoinIsCountedAndSaved()
	{
		// 121 frames give 20 points at ten a second, so a frame counts as 1/60 s.
		Play.Run("pref scoring 0", "pref coins 5", "load level1", "frames 121");
		Assert.Equal(20, PlayerControl.Scoring);
		Assert.Equal(20, PlayerPrefs.GetInt("scoring"));
		Assert.Contains("Box (1060, 20, 200x50) \"20\" scoringRectS", Host.drawn);
		Play.Run("move Coin(Clone) 3 1 -6", "frames 1");
		Assert.Null(Host.Find("Coin(Clone)"));
		// The saved total grows from 5 to 6 while the HUD counts only this run.
		Assert.Equal(6, PlayerPrefs.GetInt("coins"));
		Assert.Contains("Box (20, 20, 200x50) \"1 collected\" coinsRectS", Host.drawn);
	}

	[Fact]
	public void OncomingCarsKnockSlowAndAtTheSecondHitWreckTheBus()
	{
		// isComplete is static and may be left true by another test.
		levelFailed.isComplete = false;
		Play.Run("load level1", "frames 302", "move CarComing(Clone) 3 1 -6", "frames 1");
		Assert.Equal(0.4f, PlayerControl.playerhealth, 3);
		Play.Run("frames 1");
		Assert.Equal(0.3f, carGoingScript.objectSpeed);
		Play.Run("frames 60");
		Assert.Equal(0.35f, carGoingScript.objectSpeed, 3);
		Assert.True(At("Player").x < -2);
		Play.Run("move CarComing(Clone) -2 1 -6", "frames 1");
		// The second hit slows time to 0.7; 86 frames later time stops and the level fails.
		Assert.Equal(0.7f, Time.timeScale);
		Assert.False(levelFailed.isComplete);
		Play.Run("frames 86");
		Assert.Equal(0, Time.timeScale);
		Assert.True(levelFailed.isComplete);
		levelFailed.isComplete = false;
		Play.Run("call dead");
		Assert.True(levelFailed.isComplete);
	}

	[Fact]
	public void AnOutgoingCarEmptiesTheGauge()
	{
		// The bus sits at x 20, off every lane, so only objects moved there touch it.
		Play.Run("load level1", "frames 1", "move Player 20 1 -6", "frames 301", "move Powerup(Clone) 20 1 -6", "frames 120");
		Assert.Equal(0.3f, Bus.boostTimer, 3);
		Play.Run("move CarGoing(Clone) 20 1 -6", "frames 1");
		Assert.Equal(0, Bus.boostTimer);
	}

	[Fact]
	public void TwoRamsBeatTheRivalForACoinBonusAndABonusPhase()
	{
		// One ram halves the rival's health; the second slows time to 0.3, then gives 100 coins
		// and starts the bonus phase.
		Play.Run("pref coins 0", "load level1", "frames 1", "move Player 4 1 -6", "move AICar 4 1 -6", "frames 1", "move AICar 4 1 20", "frames 1");
		Assert.Equal(0.5f, AICarScript.health);
		Play.Run("move AICar 4 1 -6", "frames 1");
		Assert.Equal(0.3f, Time.timeScale);
		Play.Run("frames 202");
		Assert.Equal(100, PlayerControl.coins);
		Assert.Equal(100, PlayerPrefs.GetInt("coins"));
		Assert.Null(Host.Find("Level1"));
		Play.Run("frames 260");
		Assert.NotNull(Host.Find("Powerup(Clone)"));
		Assert.Null(Host.Find("CarComing(Clone)"));
		Play.Run("frames 60");
		Assert.Equal(1f, AICarScript.health);
		Assert.NotNull(Host.Find("Level2"));
	}

	[Fact]
	public void PauseFreezesTimeAndItsButtonsResumeRestartOrLeave()
	{
		Play.Run("load level1", "frames 60", "press pause", "frames 1", "release pause");
		Assert.Equal(0, Time.timeScale);
		Assert.Contains("Box (340, 150, 600x500) \"\" pauseMenuS", Host.drawn);
		Play.Run("click 640 290", "frames 1");
		Assert.Equal(1, Time.timeScale);
		Play.Run("press pause", "frames 1", "release pause", "click 640 400", "frames 2");
		Assert.Equal("level1", Application.loadedLevelName);
		Assert.Equal(0, PlayerControl.Scoring);
		Play.Run("press pause", "frames 1", "release pause", "click 640 510", "frames 1");
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void SpawnerAlternatesLanesAndPlacesCoinsPowerupsAndScenery()
	{
		Play.Run("load level1", "frames 1", "move Player 20 1 -6");
		Assert.NotNull(Host.Find("Building1(Clone)"));
		Assert.NotNull(Host.Find("Building2(Clone)"));
		Play.Run("frames 610");
		float[] lanes = { -2, 2, 6, 10 };
		// Incoming cars alternate between -2 and 2, outgoing between 6 and 10.
		Assert.Equal(new[] { -2f, 2f, -2f }, Clones("CarComing").Select(c => c.x));
		Assert.Equal(new[] { 6f, 10f }, Clones("CarGoing").Select(c => c.x));
		Assert.All(Clones("Coin"), c => Assert.Contains(c.x, lanes));
		Assert.Equal(3, Clones("Coin").Count());
		Assert.Equal(2, Clones("Powerup").Count());
	}

	static System.Collections.Generic.IEnumerable<Vector3> Clones(string prefab) =>
		Host.Objects.Where(o => o.name.StartsWith(prefab) && o.name.EndsWith("(Clone)")).Select(o => o.transform.position);

	[Fact]
	public void ObstaclesAndPowerupsScrollByThePushedSpeeds()
	{
		Play.Run("load level1", "frames 302");
		Vector3 obstacle = At("Obstacle"), powerup = At("Powerup(Clone)");
		Play.Run("frames 1");
		// The obstacle falls 0.9 a frame; the powerup moves 0.9 along z, or along x once
		// powerUpCheck is false.
		Assert.Equal(obstacle.y - 0.9f, At("Obstacle").y, 3);
		Assert.Equal(powerup.z - 0.9f, At("Powerup(Clone)").z, 3);
		Host.Find("Powerup(Clone)").GetComponent<PowerupScript>().powerUpCheck = false;
		Play.Run("frames 1");
		Assert.Equal(powerup.x - 0.9f, At("Powerup(Clone)").x, 3);
	}
}
