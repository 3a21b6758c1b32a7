using UnityEngine;

/// <summary>
/// Button handler for opening vehicle selection.
/// </summary>
public class SelectPlane : MonoBehaviour {

    // Use this for initialization
    void Start()
    {
        
    }
	
	// Update is called once per frame
	void Update () 
    {
        
	}

    public void PlaneSelection()
    {
        // The scene must be listed in the build settings, or loading fails.
        Application.LoadLevel("AeroplaneSelection");
    }
}
