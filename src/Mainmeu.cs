/*
 * Runs the main menu and level-select screens with immediate-mode GUI, switched by mainscreen.
 * Start reads the levelunlockcount preference and gives each level button either its number
 * texture or the locked texture. OnGUI later compares a button's background against locked to
 * decide whether a click loads that level. The main screen also opens store pages and toggles this
 * object's AudioListener.
 */
using UnityEngine;

public class Mainmeu : MonoBehaviour {
	public GUISkin skin; 
	public Texture2D Logo;
	public GUIStyle plays;
	public GUIStyle rateuss;
	public GUIStyle sounds;
	public GUIStyle mores;
	public Texture2D unlockbackground;
	/// <summary>
	/// Both arrays have 11 slots, indexes 0 to 10, one per level button; Start never sets index 0,
	/// so that button's look comes from the inspector.
	/// </summary>
	public Texture2D[] missionnumber=new Texture2D[11];
	public GUIStyle[] missionS=new GUIStyle[11];
	public Texture2D mainmenubackground;
	public Texture2D locked;
	public float native_width = 1280;
	public float native_height = 800;
	public bool mainscreen=true;
	
	
	void Start () {
		
	
		missionS[1].normal.background=missionnumber[1];
		// Slot i unlocks when i+1 <= levelunlockcount: a count of 3 unlocks slots 1 and 2 and
		// locks 3 to 10. With no saved preference GetInt returns 0, and slots 1 to 10 are all
		// locked.
		for(int i=1;i<=10;i++)
		{
			if(i+1<=PlayerPrefs.GetInt("levelunlockcount"))
		{
			missionS[i].normal.background=missionnumber[i];
		}
		else
		{
			missionS[i].normal.background=locked;
		}
		}
	}
	
	void  Update (){
		// Logs the unlock count every frame.
		print(PlayerPrefs.GetInt("levelunlockcount"));
	
		
	}
	public void OnGUI () {
		
		if (skin){
			GUI.skin = skin;
		}
	if(mainscreen)
	{
		
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),mainmenubackground);
		
			
		
		 if (GUI.Button(new Rect(Screen.width/2-170,Screen.height/2-130, 250, 50),  "",plays))
	 {
			// Raising this object to y 50 and clearing mainscreen switches the next GUI pass to
			// the level grid; nothing in this class returns to the main screen.
			Vector3 temp=transform.position;
			temp.y=50;
			gameObject.transform.position=temp;
			mainscreen=false;
	
	 }
			
			 if (GUI.Button(new Rect(Screen.width/2-170,Screen.height/2+90, 250, 50),  "",rateuss))
	 {
		 Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.air.war.navy.jet.apps");
	
	 }
			
			if (GUI.Button(new Rect(Screen.width/2-170,Screen.height/2+20, 250, 50),  "",mores))
	 {
			Application.OpenURL( "https://play.google.com/store/apps/developer?id=Example+Studio");
	
	 }
			
			 if (GUI.Button(new Rect(Screen.width/2-170,Screen.height/2-60, 250, 50),  "",sounds))
	 {
		 
		 // Needs an AudioListener on this object; each press flips its enabled flag, turning the
		 // scene's listening on or off.
		 if(gameObject.GetComponent<AudioListener>().enabled==true)
		 {
		 	gameObject.GetComponent<AudioListener>().enabled=false;
		}else if(gameObject.GetComponent<AudioListener>().enabled==false)
		{
			gameObject.GetComponent<AudioListener>().enabled=true;
			}
	
	 }
		 }
   if(!mainscreen)
			 {
				GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),unlockbackground);
				
			
		// GUI.Button is the left operand, so every button is drawn and its click read first, and
		// only then does the locked check block loading. Swapping the operands would hide the
		// locked buttons.
		if (GUI.Button(new Rect (Screen.width/2-350,Screen.height/2-170,150,120),"",missionS[0]) && !missionS[0].normal.background.Equals(locked) )	   
				{
					// Slot k loads the scene named level followed by k+1, so slot 0 loads level1
					// and slot 10 loads level11.
					Application.LoadLevel("level1");
				}
				if (GUI.Button(new Rect (Screen.width/2-83,Screen.height/2-170,150,120),"",missionS[1])&& !missionS[1].normal.background.Equals(locked) )	   
				{
					Application.LoadLevel("level2");
				}
				if (GUI.Button(new Rect (Screen.width/2+170,Screen.height/2-170	,150,120),"",missionS[2])&& !missionS[2].normal.background.Equals(locked) )		  		   
				{
					Application.LoadLevel("level3");
				}
				
				if (GUI.Button(new Rect (Screen.width/2-350,Screen.height/2-65	,150,120),"",missionS[3])&& !missionS[3].normal.background.Equals(locked) )	  
				{
					Application.LoadLevel("level4");
				}
				if (GUI.Button(new Rect (Screen.width/2-83,Screen.height/2-65	,150,120),"",missionS[4])&& !missionS[4].normal.background.Equals(locked) )	   
				{
					Application.LoadLevel("level5");
				}
				if (GUI.Button(new Rect (Screen.width/2+170,Screen.height/2-65	,150,120),"",missionS[5])&& !missionS[5].normal.background.Equals(locked) )	   
				{
					Application.LoadLevel("level6");
				}
				
				if (GUI.Button(new Rect (Screen.width/2-350,Screen.height/2+40,150,120),"",missionS[6])&& !missionS[6].normal.background.Equals(locked) )	   
				{
					Application.LoadLevel("level7");
				}
				if (GUI.Button(new Rect (Screen.width/2-83,Screen.height/2+40,150,120),"",missionS[7])&& !missionS[7].normal.background.Equals(locked) )	  
				{
					Application.LoadLevel("level8");
				}
				if (GUI.Button(new Rect (Screen.width/2+170,Screen.height/2+40,150,120),"",missionS[8])&& !missionS[8].normal.background.Equals(locked) )	   
				{
					Application.LoadLevel("level9");
				}
				
				if (GUI.Button(new Rect (Screen.width/2-350,Screen.height/2+160,150,120),"",missionS[9])&& !missionS[9].normal.background.Equals(locked) )	   
				{
					Application.LoadLevel("level10");
				}
				if (GUI.Button(new Rect (Screen.width/2-83,Screen.height/2+160,150,120),"",missionS[10])&& !missionS[10].normal.background.Equals(locked) )	   
				{
					Application.LoadLevel("level11");
				}
			}
		
		GUI.skin.label.alignment  = TextAnchor.MiddleCenter;
		
	}
}
