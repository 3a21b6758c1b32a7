using UnityEngine;

/// <summary>
/// The player's plane. GameUI sets Active while the HUD runs and clears it on pause and game over.
/// </summary>
public class PlayerController : MonoBehaviour {

	public bool Active;
	public static int wave;
}
