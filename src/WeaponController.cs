using UnityEngine;

/// <summary>
/// The plane's weapons; CurrentWeapon indexes WeaponLists.
/// </summary>
public class WeaponController : MonoBehaviour {

	[System.Serializable]
	public class Weapon {
		public Texture2D Icon;
		public int Ammo;
		// Counts down from 1 to 0 while the weapon reloads.
		public float ReloadingProcess;
		public bool InfinityAmmo;
	}

	public Weapon[] WeaponLists;
	public int CurrentWeapon;
}
