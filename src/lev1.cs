using UnityEngine;

/// <summary>
/// Enemies destroyed in the current flight level; GameUI shows four minus this count.
/// </summary>
public class lev1 : MonoBehaviour {

	public static int count;
}
