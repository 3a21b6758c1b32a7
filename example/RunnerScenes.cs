// Scenes MainMenu and level1 … level11 of the bus runner: their objects and inspector values.
using UnityEngine;
using UnityEngine.UI;
using static Program;

static class RunnerScenes
{
	public static void MainMenu()
	{
		GameObject menu = new GameObject("Menu");
		menu.AddComponent<AudioListener>();
		Mainmeu mainmeu = menu.AddComponent<Mainmeu>();
		mainmeu.mainmenubackground = Texture("mainmenubackground");
		mainmeu.unlockbackground = Texture("unlockbackground");
		mainmeu.locked = Texture("locked");
		mainmeu.plays = Style("plays");
		mainmeu.sounds = Style("sounds");
		mainmeu.mores = Style("mores");
		mainmeu.rateuss = Style("rateuss");
		// Fills eleven mission slots: i 0 gets texture "1" and style "missionS0", up to i 10 with
		// "11" and "missionS10"; both arrays must already hold at least 11 entries, or the
		// indexing throws.
		for (int i = 0; i < 11; i++)
		{
			mainmeu.missionnumber[i] = Texture((i + 1).ToString());
			mainmeu.missionS[i] = Style("missionS" + i);
		}
		// Only the first mission's style gets its number texture as background, so only that style
		// prints with a background in show; the other ten keep none.
		mainmeu.missionS[0].normal.background = mainmeu.missionnumber[0];
	}

	// One layout for every level: lanes at x -2, 2, 6 and 10, the bus at z -6, traffic along z.
	public static void Level()
	{
		GameObject camera = new GameObject("Main Camera");
		camera.AddComponent<MotionBlur>().enabled = false;
		GameObject bus = new GameObject("Bus");
		bus.AddComponent<Animator>();
		// The rival and the player get the same 2 by 4 box, one lane wide and a car long, and
		// neither gets a position here.
		GameObject enemy = Solid(new GameObject("AICar"), 2, 4);
		enemy.tag = "enemy";
		enemy.AddComponent<AICarScript>();
		enemy.AddComponent<Animator>();

		GameObject player = Solid(new GameObject("Player"), 2, 4);
		player.tag = "Player";
		player.AddComponent<Animator>();
		player.AddComponent<CharacterController>();
		PlayerControl control = player.AddComponent<PlayerControl>();
		control.mainCamera = camera;
		control.Bus = bus;
		control.enemy = enemy;
		control.playerHealth = new GameObject("playerHealth").AddComponent<Image>();
		control.enemyHealth = new GameObject("enemyHealth").AddComponent<Image>();
		control.boostGUIrenderer = new GameObject("boostGUIrenderer").AddComponent<Image>();
		control.arrayPowerup = new GameObject[4];
		// Of the four gauges only Gauge0 starts active; Host.Objects skips inactive objects, so
		// the others run no scripts and are not shown until something activates them.
		for (int i = 0; i < 4; i++)
		{
			control.arrayPowerup[i] = new GameObject("Gauge" + i);
			control.arrayPowerup[i].SetActive(i == 0);
		}
		control.levels = new[] { new GameObject("Level1"), new GameObject("Level2") };
		// Level2 starts inactive, so only Level1 is part of the running scene at first.
		control.levels[1].SetActive(false);
		control.highscore = Animated("highscore");
		control.coins100 = Animated("coins100");
		control.boom = Animated("boom");
		control.gogogo = Animated("gogogo");
		control.PowerUpAnim1 = Animated("PowerUpAnim1");
		control.PowerUpAnim2 = Animated("PowerUpAnim2");
		control.OnceMore = Animated("OnceMore");
		control.Rot = Place("Rot", 3, 1, -8);
		// Prefab takes these objects out of the scene list at once, so they get no Start, Update
		// or collisions and move cannot find them; they stay only as originals to copy.
		control.boostsystem = Prefab(new GameObject("boostsystem"));
		control.explosionBoost = Prefab(new GameObject("explosionBoost"));
		control.collisionSmokeOnBoost = Prefab(new GameObject("collisionSmokeOnBoost"));
		// A lane of 4 units in 0.2 s.
		control.transspeed = 20;
		// GUI rectangles are in pixels from the top left of the 1280 by 800 screen: the score box
		// ends at 1060 + 200 = 1260, 20 pixels from the right edge, just as the coins box starts
		// 20 from the left.
		control.coinsRect = new Rect(20, 20, 200, 50);
		control.coinsRectS = Style("coinsRectS");
		control.scoringRect = new Rect(1060, 20, 200, 50);
		control.scoringRectS = Style("scoringRectS");
		// The pause panel is centred, at (1280 - 600) / 2 = 340 and (800 - 500) / 2 = 150; its
		// three 300-wide buttons sit at (1280 - 300) / 2 = 490, 110 pixels apart, so a click at
		// 640, 290 lands on Resume when it is drawn unscaled.
		control.pauseMenu = new Rect(340, 150, 600, 500);
		control.pauseMenuS = Style("pauseMenuS");
		control.pauseResume = new Rect(490, 250, 300, 80);
		control.pauseResumeS = Style("pauseResumeS");
		control.pauseRestart = new Rect(490, 360, 300, 80);
		control.pauseRestartS = Style("pauseRestartS");
		control.pauseMainMenu = new Rect(490, 470, 300, 80);
		control.pauseMainMenuS = Style("pauseMainMenuS");

		SpawnScript spawn = new GameObject("Spawner").AddComponent<SpawnScript>();
		spawn.spawnPos = Place("spawnPos", 2, 1, 120);
		spawn.spawnPosGo = Place("spawnPosGo", 6, 1, -40);
		// One coin location per lane, all level with the bus at z -6.
		spawn.coinsloc = new[] { Place("coinsloc0", -2, 1, -6), Place("coinsloc1", 2, 1, -6), Place("coinsloc2", 6, 1, -6), Place("coinsloc3", 10, 1, -6) };
		spawn.CarComing = new[] { Car("CarComing", "carcome") };
		spawn.CarComing[0].AddComponent<CarComingScript>();
		// The two going cars share one name and differ only in tag.
		spawn.CarGoing = new[] { Car("CarGoing", "cargo"), Car("CarGoing", "cargo2") };
		foreach (GameObject car in spawn.CarGoing)
		{
			car.AddComponent<carGoingScript>();
			car.AddComponent<Animator>();
		}
		// Prefab returns the same object, so components added after it still belong to the
		// original.
		spawn.coins = Prefab(new GameObject("Coin") { tag = "coins" });
		spawn.coins.AddComponent<Collider>();
		spawn.powerup = Prefab(new GameObject("Powerup"));
		spawn.powerup.AddComponent<PowerupScript>().powerUpCheck = true;
		// With a trigger collider, Host.Touch sends OnTriggerEnter rather than OnCollisionEnter
		// when this object overlaps another collider.
		spawn.powerup.AddComponent<Collider>().isTrigger = true;
		spawn.Building1 = Scenery("Building1");
		spawn.Building2 = Scenery("Building2");
		spawn.Building1F = Scenery("Building1F");
		spawn.Building2F = Scenery("Building2F");
		spawn.bridge = Scenery("bridge");
		spawn.sea = Scenery("sea");
		// The one obstacle sits in the x 6 lane at z 60 and, unlike the prefabs, stays in the
		// scene.
		Place("Obstacle", 6, 1, 60).AddComponent<ObstacleScript>();
	}

	static GameObject Animated(string name)
	{
		GameObject animated = new GameObject(name);
		animated.AddComponent<Animator>();
		return animated;
	}

	/// <summary>
	/// A tagged 2 by 4 box with a Rigidbody, which Host.Frame moves by its velocity each frame for
	/// any copy that is in the scene.
	/// </summary>
	static GameObject Car(string name, string tag)
	{
		GameObject car = Prefab(Solid(new GameObject(name) { tag = tag }, 2, 4));
		car.AddComponent<Rigidbody>();
		return car;
	}

	/// <summary>
	/// All scenery moves together by officeBuildingScript's shared objectSpeed.
	/// </summary>
	static GameObject Scenery(string name)
	{
		GameObject scenery = Prefab(new GameObject(name));
		scenery.AddComponent<officeBuildingScript>();
		return scenery;
	}
}
