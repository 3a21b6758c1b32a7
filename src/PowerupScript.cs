/*
 * Moves each power-up every frame by the shared static objectSpeed, along z or x depending on
 * powerUpCheck.
 */
using UnityEngine;

public class PowerupScript : MonoBehaviour {

	public bool powerUpCheck;

	public static float objectSpeed = -0.5f;

	// Update is called once per frame
	void Update () {
		if (powerUpCheck) {
			transform.Translate (0, 0, objectSpeed);
		} else if (!powerUpCheck) {

			transform.Translate (objectSpeed, 0, 0);
		}
	}
}
