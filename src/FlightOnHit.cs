/*
 * On a collision with an object whose tag is listed in Tag, this plays a random hit sound and
 * passes Damage to a DamageManager on the same object, with the other object as the source. The
 * first such hit that finds a Heyzap interstitial ready also shows it, once per component
 * lifetime.
 */
using UnityEngine;

public class FlightOnHit : MonoBehaviour {
	
	public string[] Tag = new string[] {"Scene"};
	public AudioClip[] SoundOnHit;
	
	public	int	Damage = 100;
	private bool isShow;
	void Start()
	{
		isShow = true;
		Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID",Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
		Heyzap.HZInterstitialAd.Fetch();
	}
	
	void OnCollisionEnter (Collision collision) {

		bool isCollision = false;

		for (int i=0; i<Tag.Length; i++) {
			if (collision.gameObject.tag == Tag[i]) {
				isCollision = true;	
			}	
		}

		if (isCollision){
		
		// isShow clears only after a successful Show, so an ad that is not ready yet is tried
		// again on the next matching hit.
		if(isShow && Heyzap.HZInterstitialAd.IsAvailable()){
		Heyzap.HZInterstitialAd.Show ();
		isShow= false;
		}
		
			if (SoundOnHit.Length > 0){
				AudioSource.PlayClipAtPoint (SoundOnHit[Random.Range(0,SoundOnHit.Length)], transform.position);
			}
			if (GetComponent<DamageManager>()){
				GetComponent<DamageManager>().ApplyDamage (Damage,collision.gameObject);	
			}
		}
	}
}
