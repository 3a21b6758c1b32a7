using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class MainMenuAero : MonoBehaviour
{
	bool someState = false;

	void OnTogglePushed()
	{
		someState = !someState;
	}

	// Initialize
	void Start()
	{
		// The banner is created but never stored or destroyed, so each time this menu starts
		// another one is requested.
		BannerView banner = new BannerView ("ca-app-pub-0000000000000000/0000000000", AdSize.Banner, AdPosition.Top);
		AdRequest request = new AdRequest.Builder().Build();
		banner.LoadAd(request);
	}

	// Update is called once per frame
	void Update () 
	{
	
	}
	//--- Play Game--------------
	public void Play()
	{
		// Loads the scene by name, so this string must match a scene included in the build.
		Application.LoadLevel ("DemoSceneSelection[Delete it]");
	}
	//--- SoundBtn--------------
	public void Sound()
	{
		// Toggling this object's AudioListener mutes or restores all audio heard.
		AudioListener listener = GetComponent<AudioListener>();
		listener.enabled = !listener.enabled;
	}
	//---MoreGames---------------
	public void MoreGames()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Sample+Game+Studio");
	}
	//---RateUsBtn---------------
	public void RateUs()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.flightgame");
	}
}
