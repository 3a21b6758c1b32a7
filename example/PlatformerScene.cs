// Scene Platformer of the 2D platformer: the character, a pit to its right and a crate.
using UnityEngine;
using UnityStandardAssets._2D;
using static Program;

static class PlatformerScene
{
	public static void Build()
	{
		GameObject character = Place("Character", 0, 0, 0);
		character.tag = "Player";
		character.AddComponent<Platformer2DUserControl>();
		character.AddComponent<Collider2D>().size = new Vector3(1, 2, 0);
		GameObject pit = Place("Pit", 10, 0, 0);
		pit.AddComponent<Restarter>();
		Collider2D pitCollider = pit.AddComponent<Collider2D>();
		pitCollider.size = new Vector3(4, 2, 0);
		pitCollider.isTrigger = true;
		Place("Crate", -5, 0, 0).AddComponent<Collider2D>();
	}
}
