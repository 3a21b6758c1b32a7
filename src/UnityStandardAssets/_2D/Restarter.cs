/*
 * Reloads the current scene whenever an object tagged Player enters this object's 2D trigger
 * collider.
 */
using UnityEngine;

namespace UnityStandardAssets._2D
{
    public class Restarter : MonoBehaviour {

        void OnTriggerEnter2D(Collider2D other)
        {
            if (other.tag == "Player")
            {
                Application.LoadLevel(Application.loadedLevelName);
            }
        }
    }
}
