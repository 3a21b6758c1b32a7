using UnityEngine;

/// <summary>
/// Raised by PlayerControl when the bus is wrecked.
/// </summary>
public class levelFailed : MonoBehaviour {

	public static bool isComplete;
}
