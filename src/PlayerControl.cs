/*
 * Runs the player side of a lane-based chase. Each frame, Update reads the touch buttons for
 * pause, boost and lane changes. It also advances the score and the death and level-clear timers,
 * and copies the current scroll speeds into static speed fields of the scenery, traffic, power-up
 * and obstacle scripts. The collision and trigger callbacks change the state that Update reads:
 * enemy hits lower AICarScript.health, traffic hits lower playerhealth and start a slowed
 * recovery, and power-ups add to boostTimer. OnGUI draws the score, the coin count and the pause
 * menu from a layout sized native_width by native_height.
 */
using System;
using UnityEngine;
using UnityEngine.UI;



public class PlayerControl : MonoBehaviour 
{
	public float native_width = 1280;
	public float native_height = 800;

	public Image playerHealth ;
	public Image enemyHealth ;
	public GameObject mainCamera ;
	public static bool oncesystem ;
	public GameObject[] arrayPowerup ;
	public int arraypowerupCounter = 0;
	public static int Scoring ;
	private float rawScore ;
	public static int coins ;
	public Rect coinsRect ;
	public Rect scoringRect;
	public GUIStyle coinsRectS ;
	public GUIStyle scoringRectS ;
	public GameObject boostsystem;
	public GameObject SparksOnCollision;
	public Vector3 spawnCarPoint;
	public Rect pauseMainMenu ;
	public Rect pauseResume;
	public Rect pauseRestart;
	public Rect pauseMenu;
	public GUIStyle pauseResumeS ;
	public GUIStyle pauseMenuS ;
	public GUIStyle pauseMainMenuS ;
	public GUIStyle pauseRestartS ;
	public GameObject[] levels ;
	public static int levelscounter ;
	public static bool bonusComplete ;
	public GameObject enemy ;
	public float CarGoingSpeed  ;
	public float officeBuildingSpeed ;
	public float footpathspeed;
	public float groundMovingSpeed ;
	public float groundMoving2Speed;
	public float powerUpSpeed ;
	public float obstacleSpeed ;
	public float carComingSpeed ;
	int checkPointCounter ;
	SpawnScript spawnScriptObj ;
	Animator anim;
	CharacterController controller;
	public float speed = 6.0f;
	public float jumpSpeed = 8.0f;
	public float gravity = 20.0f;
	private bool isGrounded = false;
	/// <summary>
	/// Boost fuel shown by boostGUIrenderer. It drains by a quarter per scaled second while boost
	/// is held, and each power-up adds 0.3 while the fuel is at or below 0.9, so it tops out near
	/// 1.2.
	/// </summary>
	public float boostTimer = 0.0f;
	Vector3 moveDirection = Vector3.zero;
	public static bool boostCheck;
	public Image boostGUIrenderer ;
	/// <summary>
	/// Only pos1 is read, by Start. Lane changes stop on x thresholds in Update rather than at
	/// these points.
	/// </summary>
	public Vector3 pos0 = new Vector3(-1f, 1f, -6f);
	public Vector3 pos1 = new Vector3(3f, 1f, -6f);
	public Vector3 pos2 = new Vector3(7f, 1f, -6f);
	public Vector3 pos3 = new Vector3(10f, 1f, -6f);
	public Transform from ;
	public Transform to ;
	public float transspeed ;
	public GameObject Bus;
	Animator busAnim ;
	public bool underpassOCunterCheck;
	public bool checkPointCounterCheck ;
	public bool collided ;
	public float timer =2f;
	public float mainTimer =1f;
	public bool once ;
	/// <summary>
	/// One of leftMost, left, right and rightMost names the target lane. turn requests one movement
	/// step, turning means a step was taken and arrival is being checked, and fromLeft or fromRight
	/// gives the direction for the two middle lanes.
	/// </summary>
	public bool leftMost ;
	public bool rightMost ;
	public bool left ;
	public bool right ;
	public bool turn ;
	public bool fromLeft ;
	public bool fromRight ;
	public bool turning ;
	public float collisionTimer ;
	public bool collisionTimerCheck ;
	public bool truckCheck ;
	/// <summary>
	/// Counts whole seconds of recovery after a traffic hit. At 0 the slowed speeds are reapplied
	/// every frame, and at 10 recovery ends.
	/// </summary>
	public int collisionStep ;
	public bool pauseCheck ;
	public Vector3 startposition = new Vector3(2f, 1f, 28f);
	public bool onceHighscore ;
	public bool somecheck ;
	public GameObject PowerUpAnim1 ;
	public GameObject boom ;
	public GameObject gogogo ;
	public GameObject highscore ;
	public GameObject coins100 ;
	public GameObject PowerUpAnim2 ;
	public GameObject OnceMore ;
	public GameObject explosionBoost ;
	public GameObject collisionSmokeOnBoost ;
	public static float playerhealth ;
	public float enemydeadtimer;
	public static bool enemydead ;
	public GameObject Rot;
	public bool playerdead ;
	public float playerdeadtimer;
	/// <summary>
	/// Marks the level failed at once, unlike the player-death path in Update, which waits on
	/// playerdeadtimer.
	/// </summary>
	public void dead()
	{
		anim.SetBool ("dead1", false);
		levelFailed.isComplete = true;
	}
	/// <summary>
	/// The statics reset here (Scoring, coins, levelscounter, bonusComplete, boostCheck,
	/// oncesystem, playerhealth, enemydead) keep their values across a scene reload, so a restart
	/// depends on this reset.
	/// </summary>
	void Start () {
		
		
		// A restart from the pause menu or after death can arrive with the global timeScale at 0
		// or slowed, and that value carries over to the new scene.
		Time.timeScale = 1.0f;
		oncesystem = true;
		playerdeadtimer = 1f;
		playerdead = false;
		playerhealth = 1f;
		playerHealth.fillAmount = 1f;

		enemydead = false;
		enemydeadtimer = 1f;

		arraypowerupCounter = 0;
		onceHighscore = true;

		Scoring = 0;
		coins = 0;
		once = true;
		somecheck = false;
		spawnCarPoint= new Vector3(2f,1f,120f);
		pauseCheck = false ;
		bonusComplete = false;
		levelscounter = 0;
		enemy.transform.position = startposition;

		collisionStep = 0;
	    collided =false;
		collisionTimer = 1f;

		anim = gameObject.GetComponent<Animator>(); 
		busAnim = Bus.GetComponent<Animator>();
		gameObject.transform.position = pos1;
		turn = false;
		leftMost = fromLeft = fromRight = turning = rightMost = right = false;
		left = true;

		checkPointCounter = 1;
		underpassOCunterCheck = false;
		spawnScriptObj = new SpawnScript ();
		checkPointCounterCheck = true;
		boostTimer = 0.0f;
		boostCheck = false;
		controller = GetComponent<CharacterController>();
	}
				
	void Update () {
		// Both health bars mirror static health values every frame, so a change made in a
		// collision shows on the next Update.
		enemyHealth.fillAmount = AICarScript.health;
		playerHealth.fillAmount = playerhealth;

		// A player death sets timeScale to 0.7. deltaTime is scaled, so the one-second timer takes
		// about 1.43 real seconds before the game freezes and the level is marked failed.
		if (playerdead) {
			playerdeadtimer -= Time.deltaTime;
			if (playerdeadtimer <= 0) {
				Time.timeScale = 0;
				levelFailed.isComplete = true;
			}
		}
		// An enemy kill runs at timeScale 0.3, so this timer lasts about 3.3 real seconds. Then
		// 100 coins are awarded, the current level object is hidden, the enemy is moved to
		// spawnCarPoint, and normal time resumes.
		if (enemydead) {
			enemydeadtimer -= Time.deltaTime;
			if (enemydeadtimer <= 0) {
				coins += 100;
				coins100.GetComponent<Animator> ().SetBool ("highscore", true);
				PlayerPrefs.SetInt ("coins", PlayerPrefs.GetInt ("coins") + 100);
				boom.GetComponent<Animator> ().SetBool ("powerup", true);
				levels [levelscounter].SetActive (false);
				enemy.transform.position = spawnCarPoint;
				levelscounter++;
				// With three levels, levelscounter goes 0, 1, 2 and then back to 0.
				if (levelscounter >= levels.Length) {

					levelscounter = 0;

				}
				SpawnScript.levelTimer = 5f;
				SpawnScript.levelComplete = true;
				enemydeadtimer = 1f;
				enemydead = false;
				Time.timeScale = 1;
			}
		}
			// Score grows by 10 points per scaled second; for example 3.5 seconds gives rawScore
			// 35 and Scoring 35.
			rawScore += Time.deltaTime * 10;
		
		
			Scoring = Mathf.FloorToInt (rawScore);
			// PlayerPrefs "scoring" holds the best score ever. Once the run passes it, the value
			// is rewritten every frame, but the highscore animation plays only once per run
			// because onceHighscore stays false.
			if (Scoring > PlayerPrefs.GetInt ("scoring")) {
				PlayerPrefs.SetInt ("scoring", Scoring);
				if (onceHighscore) {
					onceHighscore = false;
					highscore.GetComponent<Animator> ().SetBool ("highscore", true);
				}
			}



			// After a level is restored, the enemy glides back to startposition at up to 10 units
			// per second and stops once its z reaches the start z.
			if (somecheck) {
				enemy.transform.position = Vector3.MoveTowards (enemy.transform.position, startposition, Time.deltaTime * 10);
				if (enemy.transform.position.z <= startposition.z) {
					somecheck = false;
				}
			}

		// Update keeps running while timeScale is 0, so the same button can also unpause. OnGUI
		// shows the pause menu while pauseCheck is set.
		if (TouchControlsKit.InputManager.GetButtonDown ("pause")) {
			if (!pauseCheck) {
				pauseCheck = true;
				Time.timeScale = 0;
			} else {
				Time.timeScale = 1;
				pauseCheck = false;
			}
		
		
		
		}

			// When bonusComplete is set, the enemy's health is refilled, the current level object
			// is shown again, and the enemy's return to the start point begins.
			if (bonusComplete) {
				enemyHealth.fillAmount = 1f;
				AICarScript.health = 1f;
				levels [levelscounter].SetActive (true);
			
			
			
				somecheck = true;


				bonusComplete = false;

			}

			// The uncollided speeds are rewritten every frame. This block runs before the collided
			// block, so the frame that ends recovery switches to these values on the next frame.
			if (!collided) {
				CarGoingSpeed = 0.8f;
				officeBuildingSpeed = -2;
				footpathspeed = 5;
				groundMoving2Speed = -2;
				carComingSpeed = -2;
				groundMovingSpeed = 2;
				powerUpSpeed = -0.9f;
				obstacleSpeed = -0.9f;
				SpawnScript.carComingDelay = 2f;
				SpawnScript.carGoingDelay = 3;
				SpawnScript.buildingTimerDelay = 2;
			}
			if (collided) {
				 // While recovering, the enemy pulls ahead in z. MoveTowards is capped at 2 units
				 // per second and at 0.1 per frame.
				 enemy.transform.position = Vector3.MoveTowards (enemy.transform.position, new Vector3 (enemy.transform.position.x, enemy.transform.position.y, enemy.transform.position.z + 0.1f), Time.deltaTime * 2);
			
				// Step 0 lasts the first full second after a hit, because these slowed values are
				// reassigned every frame until the timer first expires.
				if (collisionStep == 0) {
					CarGoingSpeed = 0.3f;
					officeBuildingSpeed = -1;
					footpathspeed = 2;
					groundMoving2Speed = -1;
					carComingSpeed = -2;
					groundMovingSpeed = 1;
					powerUpSpeed = -0.4f;
					obstacleSpeed = -0.4f;
					SpawnScript.carComingDelay = 2f;
					SpawnScript.carGoingDelay = 4.5f;
					SpawnScript.buildingTimerDelay = 6f;
				}

				if (collisionStep == 10) {
					collisionStep = 0;
					collided = false;
				}
				// Each second raises every speed by one increment. For example, CarGoingSpeed goes
				// from 0.3 to 0.3 + 10 × 0.05 = 0.8, which is its uncollided value, by step 10.
				collisionTimer -= Time.deltaTime;
				if (collisionTimer <= 0) {
					collisionStep++;
					collisionTimer = 1f;
					CarGoingSpeed += 0.05f;
					officeBuildingSpeed -= 0.1f;
					footpathspeed += 0.25f;
					groundMoving2Speed -= 0.1f;
					groundMovingSpeed += 0.1f;
					carComingSpeed -= 0.1f;
					powerUpSpeed -= 0.05f;
					obstacleSpeed -= 0.05f;
					SpawnScript.carGoingDelay -= 0.15f;
					SpawnScript.buildingTimerDelay -= 0.5f;
				}
			}
		boostGUIrenderer.fillAmount = boostTimer;

		if(TouchControlsKit.InputManager.GetButtonDown("boost")){

			boostCheck = true;


		}
		// Releasing boost turns off the motion blur and ends boosting, whatever fuel remains.
		if (TouchControlsKit.InputManager.GetButtonUp("boost")){

			mainCamera.GetComponent<MotionBlur>().enabled = false ;

			boostCheck = false;
		}
		







		// A right press moves the target one lane right and requests a step. At rightMost it only
		// clears turn and the direction flags, so nothing moves.
		if (TouchControlsKit.InputManager.GetButtonDown("right")) {
			Debug.LogError ("ButtonIsPressing");

			if (leftMost) {
				busAnim.SetBool("rightAnim",true);
				leftMost = false;
				left= turn = true;
				fromRight = false;
				fromLeft = true;

			} else if (left) {
				busAnim.SetBool("rightAnim",true);
				left = false;
				right= turn = true;
				fromLeft = true;
				fromRight = false;
			} else if (right) {
				busAnim.SetBool("rightAnim",true);
				right = false;
				rightMost= turn = true;
				fromLeft = fromRight = false;
			} else if (rightMost) {
				fromLeft = fromRight = false;
				turn = false;

			}

		}
		// This mirrors the right press. At leftMost nothing moves.
		if (TouchControlsKit.InputManager.GetButtonDown("left")) {

			if (rightMost) {
				busAnim.SetBool("leftAnim",true);
				fromLeft = false;
				fromRight = true;
				rightMost = false;
				right= turn = true;
			} else if (right) {
				busAnim.SetBool("leftAnim",true);
				fromLeft = false;
				fromRight = true;
				right = false;
				left= turn = true;
			} else if (left) {
				busAnim.SetBool("leftAnim",true);
				fromLeft = fromRight = false;
				left = false;
				leftMost= turn = true;
			} else if (leftMost) {
				fromLeft = fromRight = false;
				turn = false;
			}

		}
		// Maps the fuel to one of four indicator objects. For example, 0.5 selects index 2 and 0.8
		// selects index 3. arrayPowerup needs at least four entries, and this mapping replaces the
		// counter set by OnTriggerEnter every frame.
		if (boostTimer <= 0) {
			arrayPowerup [arraypowerupCounter].SetActive (false);
			arraypowerupCounter = 0;
			arrayPowerup [arraypowerupCounter].SetActive (true);
		} else if (boostTimer > 0f && boostTimer <= 0.35) {
			arrayPowerup [arraypowerupCounter].SetActive (false);
			arraypowerupCounter = 1;
			arrayPowerup [arraypowerupCounter].SetActive (true);
		} else if (boostTimer > 0.35 && boostTimer <= 0.65) {
			arrayPowerup [arraypowerupCounter].SetActive (false);
			arraypowerupCounter = 2;
			arrayPowerup [arraypowerupCounter].SetActive (true);
		} else if (boostTimer > 0.65) {
			arrayPowerup [arraypowerupCounter].SetActive (false);
			arraypowerupCounter = 3;
			arrayPowerup [arraypowerupCounter].SetActive (true);
		}
		if (boostCheck) {
			// A full 1.0 of fuel lasts 4 scaled seconds of holding the button.
			boostTimer -= (Time.deltaTime / 4 );
			if (boostTimer > 0) {
				mainCamera.GetComponent<MotionBlur>().enabled = true ;
				// The boost effect spawns once per scene, because only Start sets oncesystem back
				// to true.
				if (oncesystem) {
					oncesystem = false;
					Instantiate (boostsystem, Rot.transform.position, Rot.transform.rotation);
				}
				// While boosting, the player gains on the enemy, which moves back in z at up to 10
				// units per second.
				enemy.transform.position = Vector3.MoveTowards (enemy.transform.position, new Vector3 (enemy.transform.position.x, enemy.transform.position.y, enemy.transform.position.z - 1.5F), Time.deltaTime * 10);

				// Boosting triples every scroll speed. For example, a CarGoingSpeed of 0.8 becomes
				// 2.4.
				carGoingScript.objectSpeed = CarGoingSpeed * 3;
				officeBuildingScript.objectSpeed =officeBuildingSpeed * 3;
				footpath.speed = footpathspeed * 3;
				GroundMoving2.speed = groundMoving2Speed * 3;
				CarComingScript.objectSpeed = carComingSpeed * 3;
				GroundMovingScript.speed = groundMovingSpeed * 3;
				PowerupScript.objectSpeed = powerUpSpeed * 3;
				ObstacleScript.objectSpeed = obstacleSpeed * 3;
			

			} else {
				boostCheck = false;
				mainCamera.GetComponent<MotionBlur>().enabled = false ;
			}

		} 
		// This runs after the boost block, so the frame in which the fuel runs out already writes
		// the normal speeds.
		if (!boostCheck) {
			underpassOCunterCheck = true;
			carGoingScript.objectSpeed = CarGoingSpeed ;
			officeBuildingScript.objectSpeed =officeBuildingSpeed;
			footpath.speed = footpathspeed;
			GroundMoving2.speed = groundMoving2Speed;
			CarComingScript.objectSpeed = carComingSpeed;
			GroundMovingScript.speed = groundMovingSpeed;
			PowerupScript.objectSpeed = powerUpSpeed;
			ObstacleScript.objectSpeed = obstacleSpeed;
		
		}
		// These checks re-arm movement while the player is short of the target lane. For example,
		// moving from left to right (fromLeft), each frame with x at or below 6 sets turn again,
		// and the first frame past 6 leaves turning set, which stops the motion.
		if (leftMost && turning ) {
			if(gameObject.transform.position.x >=-2){
				turning = false;
				turn = true;

			}

		}
		if (left && turning && fromLeft) {
			if(gameObject.transform.position.x <=2){
				turning = false;
				turn = true;
			}
		}
		if (left && turning && fromRight) {
			if(gameObject.transform.position.x >=2){
				turning = false;
				turn = true;
			}
		}
		if (right && turning && fromLeft) {
			if(gameObject.transform.position.x <=6){
				turning = false;
				turn = true;
			}

		}
		if (right && turning && fromRight) {
			if(gameObject.transform.position.x >=6){
				turning = false;
				turn = true;
			}
		}
		if (rightMost && turning ) {
			if(gameObject.transform.position.x <=10){
				turning = false;
				turn = true;
			}
		}
		// One transspeed × deltaTime step per frame. Setting turning here hands control to the
		// arrival checks above on the next frame.
		if (leftMost && turn && !turning ) {
			Debug.Log("moving Left Most");
			gameObject.transform.Translate (-Vector2.right * transspeed * Time.deltaTime);
			turning = true;
			turn = false;

		}else if (left && turn  && !turning) {
			Debug.Log("moving Left ");
			if (fromLeft) {
				gameObject.transform.Translate (Vector2.right * transspeed * Time.deltaTime);
				turning = true;

			} else if (fromRight) {
				
				gameObject.transform.Translate (-Vector2.right * transspeed * Time.deltaTime);
				turning = true;
			}
			turn = false;


		} else if (right && turn  && !turning ) {
			Debug.Log("moving right");

			Debug.Log("moving Left ");
			if (fromLeft) {
				gameObject.transform.Translate (Vector2.right * transspeed * Time.deltaTime);
				turning = true;

			} else if (fromRight) {
				
				gameObject.transform.Translate (-Vector2.right * transspeed * Time.deltaTime);
				turning = true;
			}
			turn = false;



		} else if (rightMost && turn  && !turning ) {
			Debug.Log("moving right Most");
			gameObject.transform.Translate (Vector2.right * transspeed * Time.deltaTime);
			turning = true;
			turn = false;
		}

	}
	/// <summary>
	/// Coins update both the per-run static counter and the persistent PlayerPrefs total.
	/// </summary>
	void OnCollisionEnter(Collision other) {
		if (other.gameObject.tag == "coins") {
			Destroy (other.gameObject);	
			coins += 1;
			PlayerPrefs.SetInt ("coins", PlayerPrefs.GetInt("coins")+1);
		}

		// Each ram takes 0.5 off the enemy, so two rams from full health kill it. The kill slows
		// time to 0.3 and picks a random "number" from 1 to 3, because Range with int arguments
		// excludes its upper bound.
		if (other.gameObject.tag == "enemy") {
			AICarScript.health -= 0.5f;
			Debug.Log ("Enemy Collision");
			if (AICarScript.health <= 0f) {
				enemy.GetComponent<Animator>().SetBool("dead",true);
				UnityEngine.Random.seed = (int)System.DateTime.Now.Ticks;
				enemy.GetComponent<Animator> ().SetInteger ("number",UnityEngine.Random.Range(1,4));
				enemydead = true;
				Time.timeScale = 0.3f;
			} else {
				OnceMore.GetComponent<Animator> ().SetBool ("powerup", true);
			}
		}

		if (other.gameObject.tag == "carcome") {
			// While boosting, oncoming cars are destroyed without damage to the player.
			if (boostCheck) {
				Destroy (other.gameObject);	
				Instantiate (explosionBoost, other.transform.position, other.transform.rotation);
				Instantiate (collisionSmokeOnBoost, other.transform.position, other.transform.rotation);
			} else if (!boostCheck) {
				// Each unboosted hit costs 0.6, so two hits from full health (1.0 to 0.4 to −0.2)
				// kill the player.
				playerhealth -= 0.6f;
				if (playerhealth <= 0) {
					Bus.GetComponent<Animator> ().SetBool ("dead", true);
					playerdead = true;
					Time.timeScale = 0.7f;
				}
				if (collided) {
					other.rigidbody.AddForce (new Vector3 (0, 0, 100), ForceMode.Impulse);
				} else {
					other.rigidbody.AddForce (new Vector3 (0, 0, 100), ForceMode.Impulse);
				}
				collided = true;
				collisionStep = 0;
				// The hit shoves the player one lane. A hit from leftMost moves it to left, and a
				// hit from left moves it to leftMost. Other lanes are not moved.
				if (leftMost) {
					busAnim.SetBool("rightAnim",true);
					leftMost = false;
					left= turn = true;
					fromRight = false;
					fromLeft = true;

				} else if (left) {
					busAnim.SetBool("leftAnim",true);
					left = false;
					leftMost= turn = true;
				}
			}
		}

		if (other.gameObject.tag == "cargo2") {
			if (boostCheck) {
				Destroy (other.gameObject);	
				Instantiate (explosionBoost, other.transform.position, other.transform.rotation);
				Instantiate (collisionSmokeOnBoost, other.transform.position, other.transform.rotation);
			} else if (!boostCheck) {
				// An unboosted hit on this cargo empties the boost fuel and starts the slowed
				// recovery, but it does not cost health.
				boostTimer = 0f;

				if (collided) {
					other.rigidbody.AddForce (new Vector3 (0, 0, 50), ForceMode.Impulse);
				} else {
					other.rigidbody.AddForce (new Vector3 (0, 0, 50), ForceMode.Impulse);
				}
				collided = true;
				collisionStep = 0;
			}
		}
		if (other.gameObject.tag == "cargo") {
			if (boostCheck) {
				Destroy (other.gameObject);	
				Instantiate (explosionBoost, other.transform.position, other.transform.rotation);
				Instantiate (collisionSmokeOnBoost, other.transform.position, other.transform.rotation);
			} else if (!boostCheck) {
			// This is the same as cargo2, and it also plays the cargo's "dead" animation.
			boostTimer = 0f;

			if (collided) {
					other.rigidbody.AddForce (new Vector3 (0, 0, 50), ForceMode.Impulse);
					other.gameObject.GetComponent<Animator> ().SetBool ("dead", true);
				} else {
					other.rigidbody.AddForce (new Vector3 (0, 0, 50), ForceMode.Impulse);
					other.gameObject.GetComponent<Animator> ().SetBool ("dead", true);
				}
			collided = true;
			collisionStep = 0;
			}
		}
	}
	void OnGUI()
	{
		//  X axis is left to right
		//  Y axis is top to bottom

		float rx = Screen.width / native_width;
		// The scale maps the native layout onto the screen. For example, a 1920 by 1200 screen
		// gives rx = ry = 1.5, so a Rect at x = 100 draws at 150 pixels.
		float ry = Screen.height / native_height;

		GUI.matrix=Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
		GUI.Box (coinsRect, coins.ToString () + " collected", coinsRectS);
		GUI.matrix=Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
		GUI.Box (scoringRect,Scoring.ToString (),scoringRectS);
		GUI.matrix=Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));

		if (pauseCheck) {
			GUI.Box (pauseMenu, string.Empty, pauseMenuS);
			GUI.matrix=Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
			if (GUI.Button (pauseResume, string.Empty, pauseResumeS)) {
				// The scale is restored here because pausing set it to 0.
				Time.timeScale = 1;
			
				pauseCheck = false;
			}
			GUI.matrix=Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
			if (GUI.Button (pauseRestart, string.Empty, pauseRestartS)) {
				Time.timeScale = 1;

				pauseCheck = false;
				// The scale is reset before loading, because timeScale persists into the reloaded
				// scene.
				Application.LoadLevel (Application.loadedLevel);
			}
			GUI.matrix=Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
			if (GUI.Button (pauseMainMenu, string.Empty, pauseMainMenuS)) {
				Time.timeScale = 1;

				pauseCheck = false;
				Application.LoadLevel (0);
			}

		}

	}
	void OnTriggerEnter(Collider other) {
		// The power-up is matched by the name of its spawned clone, not by tag.
		if (other.gameObject.name == "Powerup(Clone)") {
			
			arrayPowerup [arraypowerupCounter].SetActive (false);
			// Steps the indicator through indices 0 to 3 and wraps to 0 after 3.
			arraypowerupCounter ++;
			if (arraypowerupCounter == 4) {
				arraypowerupCounter = 0;
			}
			arrayPowerup [arraypowerupCounter].SetActive (true);

			Destroy (other.gameObject);
			// The fuel is at or below 0.9 before the 0.3 is added, so the result never exceeds
			// about 1.2.
			if (boostTimer <= 0.9) {
				boostTimer += 0.3f;
			}
			// Only the highest tier reached plays its animation, checked from 0.9 down to 0.3.
			if (boostTimer >= 0.9) {
				gogogo.GetComponent<Animator> ().SetBool ("powerup", true);
			} else if (boostTimer >= 0.6) {
				PowerUpAnim1.GetComponent<Animator> ().SetBool ("powerup", true);
			} else if (boostTimer >= 0.3) {
				PowerUpAnim2.GetComponent<Animator> ().SetBool ("powerup", true);
			}
		}
	}
}
