using UnityEngine;

/// <summary>
/// The rival car. Its health is shared through a static, 1 being full; PlayerControl lowers it on
/// each ram and restores it after the bonus phase.
/// </summary>
public class AICarScript : MonoBehaviour {

	public static float health;

	// Statics survive a scene reload, so the rival starts each run at full health.
	void Start () {
		health = 1f;
	}
}
