using UnityEngine;

/// <summary>
/// Hit points of this object. At 0 or below each FlightOnDead here hears who killed it, and the
/// object is destroyed.
/// </summary>
public class DamageManager : MonoBehaviour {

	public int HP = 100;

	public void ApplyDamage (int damage, GameObject killer) {
		HP -= damage;
		if (HP <= 0) {
			foreach (FlightOnDead onDead in GetComponents<FlightOnDead>()) {
				onDead.OnDead (killer);
			}
			Destroy (gameObject);
		}
	}
}
