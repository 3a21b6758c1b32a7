using UnityEngine;

public class CarComingScript : MonoBehaviour {

	/// <summary>
	/// Static and shared by all of these objects; PlayerControl sets it every frame.
	/// </summary>
	public static float objectSpeed;

	// Update is called once per frame
	void Update () {
		// Moves along the road by the shared speed.
		transform.Translate (0, 0, objectSpeed);
	}
}
