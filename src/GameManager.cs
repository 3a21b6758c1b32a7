using UnityEngine;

/// <summary>
/// Switches GameUI to game over once no PlayerController is left, that is once the plane was
/// destroyed.
/// </summary>
public class GameManager : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		if (!FindObjectOfType (typeof(PlayerController))) {
			GameUI gameUI = (GameUI)FindObjectOfType (typeof(GameUI));
			if (gameUI) {
				gameUI.Mode = 1;
			}
		}
	}
}
