/*
 * Draws the in-game interface with immediate-mode GUI, chosen by Mode: 0 shows the wave and enemy
 * readout and watches the pause button, 1 shows the game-over screen after a countdown, and 2
 * shows the pause menu with time frozen. On each GUI call it looks up the PlayerController and
 * sets its Active flag on in Mode 0 and off otherwise. Pausing moves Mode from 0 to 2 and resume
 * moves it back. This class never sets Mode to 1 itself; Mode is public.
 */
using UnityEngine;

public class GameUI : MonoBehaviour {
	public GUISkin skin; 
	public Texture2D Logo;
	public Texture2D pause;
	public Texture2D gameover;
	
	public Texture2D resume;
	public Texture2D restart;
	public Texture2D mainmenu;
	
	public float native_width = 1280;
	public float native_height = 800;
	
	/// <summary>
	/// Counts down in Mode 1, and the game-over screen draws only once it reaches 0; only Start
	/// resets it to 3, not a change of Mode.
	/// </summary>
	public float timer;
	
	public int Mode;
	
	public bool once;
	public bool once2;
	

	void Start()
	{
		Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID",Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
	
		Heyzap.HZInterstitialAd.Fetch();
		once = false;
		once2 = false;
		timer = 3;
	}

	void  Update (){
	}
	public void  OnGUI () {
		// Both lookups scan the scene on every GUI event, several times a frame; player may be
		// null, and each mode checks it before use.
		GameManager manager = (GameManager)FindObjectOfType(typeof(GameManager));
		PlayerController player = (PlayerController)FindObjectOfType(typeof(PlayerController));
	
		if (skin){
			GUI.skin = skin;
		}
	
		switch (Mode){
		case 0:
		
			if( TouchControlsKit.InputManager .GetButton("pause"))
		{
				// The ad is shown whenever the pause button reads true, before the timeScale
				// check, so it shows even when the pause itself is refused.
				Heyzap.HZInterstitialAd.Show ();
				
				// Pausing is accepted only while time is running; Mode 2 then sets timeScale to 0
				// on each of its GUI calls.
				if(Time.timeScale!=0)
				{
					if(!once2)
					{
						once2 = true;
					}  
					Mode = 2;   
				}
			}	
     
			if(player){
				// The player must carry a WeaponController: the weapon lines below index its
				// WeaponLists by CurrentWeapon without a null check.
				WeaponController weaponController = player.GetComponent<WeaponController>();
				
				player.Active = true;
		
				// GUI.skin is shared by all later GUI calls, so the alignment set here lasts until
				// it is reset after the HUD block.
				GUI.skin.label.alignment  = TextAnchor.UpperLeft;
                GUI.skin.label.alignment = TextAnchor.UpperRight;   
				

				// Scenes named 1 through 8 each draw the same two labels, and any other scene name
				// draws neither. Enemies left is 4 minus lev1.count, so a count of 1 shows 3. On a
				// 1280-wide screen the first label starts at x = 640 - 116.4 = 523.6.
				if(Application.loadedLevelName=="1")
				{
					GUI.Label(new Rect(Screen.width/2-Screen.width/11,50,Screen.width/7,Screen.height/8),"ENEMY LEFT: "+(4-lev1.count));
					
					GUI.Label(new Rect(Screen.width/2-Screen.width/10.5f,25,Screen.width/6,Screen.height/10),"REMAINING WAVES: "+PlayerController.wave);
				}
				if(Application.loadedLevelName=="2")
				{
					GUI.Label(new Rect(Screen.width/2-Screen.width/11,50,Screen.width/7,Screen.height/8),"ENEMY LEFT: "+(4-lev1.count));
					
					GUI.Label(new Rect(Screen.width/2-Screen.width/10.5f,25,Screen.width/6,Screen.height/10),"REMAINING WAVES: "+PlayerController.wave);
				}
				if(Application.loadedLevelName=="3")
				{
					GUI.Label(new Rect(Screen.width/2-Screen.width/11,50,Screen.width/7,Screen.height/8),"ENEMY LEFT: "+(4-lev1.count));
					
					GUI.Label(new Rect(Screen.width/2-Screen.width/10.5f,25,Screen.width/6,Screen.height/10),"REMAINING WAVES: "+PlayerController.wave);
				}
				if(Application.loadedLevelName=="4")
				{
					GUI.Label(new Rect(Screen.width/2-Screen.width/11,50,Screen.width/7,Screen.height/8),"ENEMY LEFT: "+(4-lev1.count));
					
					GUI.Label(new Rect(Screen.width/2-Screen.width/10.5f,25,Screen.width/6,Screen.height/10),"REMAINING WAVES: "+PlayerController.wave);
				}
				if(Application.loadedLevelName=="5")
				{
					GUI.Label(new Rect(Screen.width/2-Screen.width/11,50,Screen.width/7,Screen.height/8),"ENEMY LEFT: "+(4-lev1.count));
					
					GUI.Label(new Rect(Screen.width/2-Screen.width/10.5f,25,Screen.width/6,Screen.height/10),"REMAINING WAVES: "+PlayerController.wave);
				}
				if(Application.loadedLevelName=="6")
				{
					GUI.Label(new Rect(Screen.width/2-Screen.width/11,50,Screen.width/7,Screen.height/8),"ENEMY LEFT: "+(4-lev1.count));
					
					GUI.Label(new Rect(Screen.width/2-Screen.width/10.5f,25,Screen.width/6,Screen.height/10),"REMAINING WAVES: "+PlayerController.wave);
				}
				if(Application.loadedLevelName=="7")
				{
					GUI.Label(new Rect(Screen.width/2-Screen.width/11,50,Screen.width/7,Screen.height/8),"ENEMY LEFT: "+(4-lev1.count));
					
					GUI.Label(new Rect(Screen.width/2-Screen.width/10.5f,25,Screen.width/6,Screen.height/10),"REMAINING WAVES: "+PlayerController.wave);
				}
				if(Application.loadedLevelName=="8")
				{
					GUI.Label(new Rect(Screen.width/2-Screen.width/11,50,Screen.width/7,Screen.height/8),"ENEMY LEFT: "+(4-lev1.count));
					
					GUI.Label(new Rect(Screen.width/2-Screen.width/10.5f,25,Screen.width/6,Screen.height/10),"REMAINING WAVES: "+PlayerController.wave);
				}

				
				
				
				if(weaponController.WeaponLists[weaponController.CurrentWeapon].Icon)
				{
				}
				
				GUI.skin.label.alignment  = TextAnchor.UpperRight; 
				// The reload readout appears only when the clip is empty, reloading has started
				// and ammo is finite. It prints 1 minus ReloadingProcess as a floored percent, so
				// 0.25 reads Reloading 75%.
				if (weaponController.WeaponLists[weaponController.CurrentWeapon].Ammo<=0 && weaponController.WeaponLists[weaponController.CurrentWeapon].ReloadingProcess>0){
					if (!weaponController.WeaponLists[weaponController.CurrentWeapon].InfinityAmmo){						
						GUI.Label(new Rect(Screen.width-Screen.width/5,Screen.height-Screen.height/1.05f,Screen.width/8,Screen.height/16),"Reloading "+Mathf.Floor((1-weaponController.WeaponLists[weaponController.CurrentWeapon].ReloadingProcess)*100)+"%");						
					}				
				}else{
					if (!weaponController.WeaponLists[weaponController.CurrentWeapon].InfinityAmmo){
						
					}
				}
		GUI.skin.label.alignment  = TextAnchor.UpperLeft;
				
			
				
			}		
			
			break;
		case 1:
			if(player){
				player.Active = false;
			}
			// Unlocking the cursor lets the player click the game-over buttons.
			Screen.lockCursor = false;
			// OnGUI runs once per GUI event, often several times a frame, so this drops by
			// deltaTime only on the repaint event, once a frame.
			if(Event.current.type == EventType.Repaint)
				timer= timer-Time.deltaTime;
		
			// Time.deltaTime follows timeScale, so the countdown stalls if Mode 1 is entered while
			// time is frozen.
			if( timer<=0)
			{
			
			if(!once)
			{
				once= true;
			}  
			GUI.skin.label.alignment  = TextAnchor.MiddleCenter; 
			GUI.Label(new Rect(0,Screen.height/2+10,Screen.width,30),"Game Over");
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), gameover);
			if(GUI.Button(new Rect (Screen.width/2-Screen.width/5.3f,Screen.height/2-Screen.height/10,Screen.width/2.67f,Screen.height/12),restart))
			{
				Application.LoadLevel(Application.loadedLevelName);
			}
			if(GUI.Button(new Rect (Screen.width/2-Screen.width/5.3f,Screen.height/2,Screen.width/2.67f,Screen.height/12),mainmenu))
		{
			if(Application.loadedLevelName=="1" || Application.loadedLevelName=="2" ||Application.loadedLevelName=="3" ||Application.loadedLevelName=="4" ||Application.loadedLevelName=="5" ||Application.loadedLevelName=="6"||Application.loadedLevelName=="7"||Application.loadedLevelName=="8")
			{
				Application.LoadLevel("MainMenuAeroplane");
			}
			else
			{
				Application.LoadLevel("MainMenuAeroplane");
			}
		}
			
			}
			break;
			
		case 2:
			if(player){
				player.Active = false;
			}
			Screen.lockCursor = false;
			// timeScale is global and lasts across scene loads, so every button below sets it back
			// to 1 before leaving this mode.
			Time.timeScale = 0; 
			GUI.skin.label.alignment  = TextAnchor.MiddleCenter;
			
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), pause);
			
			if(GUI.Button(new Rect (Screen.width/2-Screen.width/5.3f,Screen.height/3.2f-Screen.height/60,Screen.width/2.67f,Screen.height/12),resume))
			{
			// Fetching here refills the interstitial that the next pause shows.
			Heyzap.HZInterstitialAd.Fetch();
				Mode= 0;
				
				Time.timeScale = 1;
			}
		
			
			if(GUI.Button(new Rect (Screen.width/2-Screen.width/5.3f,Screen.height/2,Screen.width/2.67f,Screen.height/12),mainmenu))
			{
				Time.timeScale = 1;
				Mode= 0;
				
			if(Application.loadedLevelName=="1" || Application.loadedLevelName=="2" ||Application.loadedLevelName=="3" ||Application.loadedLevelName=="4" ||Application.loadedLevelName=="5" ||Application.loadedLevelName=="6"||Application.loadedLevelName=="7"||Application.loadedLevelName=="8")
			{
				Application.LoadLevel("MainMenuAeroplane");
			}
			else
			{
				Application.LoadLevel("MainMenuAeroplane");
			}
			}
			
			// This restart reloads by build index rather than by name, with the same result of
			// restarting the current scene.
			if(GUI.Button(new Rect (Screen.width/2-Screen.width/5.3f,Screen.height/2-Screen.height/10,Screen.width/2.67f,Screen.height/12),restart))
			{
				Time.timeScale = 1;
			
				Application.LoadLevel(Application.loadedLevel);
			}
		break;
		}
	
	}
}
