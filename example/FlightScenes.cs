// Scenes MainMenuAeroplane and 1 … 8 of the aeroplane game: their objects and inspector values.
using UnityEngine;
using static Program;

static class FlightScenes
{
	public static void MainMenu()
	{
		GameObject menu = new GameObject("Menu");
		menu.AddComponent<AudioListener>();
		menu.AddComponent<MainMenuAero>();
		menu.AddComponent<SelectPlane>();
	}

	// One layout for every level: the plane flies at y 10, the hill and the crate lie off its path.
	public static void Level()
	{
		GameUI gameUI = new GameObject("GameUI").AddComponent<GameUI>();
		gameUI.pause = Texture("pause");
		gameUI.gameover = Texture("gameover");
		gameUI.resume = Texture("resume");
		gameUI.restart = Texture("restart");
		gameUI.mainmenu = Texture("mainmenu");
		new GameObject("GameManager").AddComponent<GameManager>();

		GameObject plane = Solid(Place("Plane", 0, 10, 0), 4, 4);
		plane.AddComponent<PlayerController>();
		plane.AddComponent<WeaponController>().WeaponLists = new[]
		{
			new WeaponController.Weapon { Ammo = 0, ReloadingProcess = 0.25f },
			new WeaponController.Weapon { Ammo = 30 },
		};
		plane.AddComponent<DamageManager>();
		plane.AddComponent<FlightOnHit>().SoundOnHit = new[] { new AudioClip { name = "hit" } };
		plane.AddComponent<Rigidbody>();
		Solid(Place("Hill", 30, 5, 50), 20, 20).tag = "Scene";
		Solid(Place("Crate", -30, 10, 50), 2, 2);

		GameObject camera = Place("Camera", 30, 5, -20);
		DynamicDOF focus = camera.AddComponent<DynamicDOF>();
		focus.origin = camera.transform;
		focus.target = new GameObject("Focus");
	}
}
