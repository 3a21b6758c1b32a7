using UnityEngine;

public class ObstacleScript : MonoBehaviour {

	/// <summary>
	/// Static and shared by all obstacles; PlayerControl overwrites it every frame, so this initial
	/// value only holds until then.
	/// </summary>
	public static float objectSpeed = -0.5f;

	// Update is called once per frame
	void Update () {
		transform.Translate (0, objectSpeed, 0);
	}
}
