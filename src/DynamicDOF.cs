using UnityEngine;

public class DynamicDOF : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// The ray has no length limit. target moves to the first collider it hits.
		Ray ray = new Ray(origin.position, origin.forward);
		RaycastHit hit = new RaycastHit();
		if(Physics.Raycast(ray, out hit))
		{
			Debug.DrawRay(origin.position, origin.forward, Color.cyan);
			target.transform.position = hit.point;
		}
		else
		{
			// On a miss, target stays at the last hit point. The debug line is only one unit long.
			Debug.DrawRay(origin.position, origin.forward, Color.cyan);
		}
	}
	
	public Transform origin;
	public GameObject target;

}
