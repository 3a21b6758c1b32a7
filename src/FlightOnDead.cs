/*
 * Empty component whose virtual OnDead takes the killer object, for subclasses to override.
 */
using UnityEngine;

public class FlightOnDead : MonoBehaviour {

	
	void Start () {
	
	}
	
	public virtual void OnDead (GameObject killer) {

	}
}
