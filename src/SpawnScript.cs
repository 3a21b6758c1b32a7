/*
 * Spawns the endless road's scenery, traffic, coins and powerups from countdown timers. Start sets
 * up the timers, then Update runs in three steps: it advances the scenery cycle, decrements every
 * timer, and takes one of two branches on the static levelComplete flag. The bonus branch spawns
 * scenery and powerups until levelTimer runs out. The normal branch spawns coins, powerups, two
 * sets of cars that each alternate between two lanes, and scenery. The static fields, such as
 * levelComplete, levelTimer and the car delays, are shared across the program, while the instance
 * fields hold this spawner's timers and lane toggles.
 */
using UnityEngine;

public class SpawnScript : MonoBehaviour
{
    public GameObject Building2F;
    public GameObject Building1F;
    public GameObject bridge;
    public GameObject sea;
    public GameObject obstacle;
    public GameObject powerup;
    public GameObject[] CarComing;
    /// <summary>
    /// Seconds until the next CarComing spawn. It is reloaded from the static carComingDelay, so a
    /// delay of 0 spawns a car every frame.
    /// </summary>
    public float carComingtimer;
    public GameObject spawnPos;
    private float timeElapsed;

    public GameObject[] CarGoing;
    public float carGoingtimer;
    public GameObject spawnPosGo;
    public bool spawningCheck;
    public bool spawningCheck1;

    public float sideTimer;
    public bool sideCheck;
    public bool sideTreeCheck;
    public GameObject sideLights;
    public GameObject tree;
    public float TreeTimer;
    public Vector3 spawnpointleft;

    /// <summary>
    /// Seconds between powerup spawns, compared against timeElapsed.
    /// </summary>
    private float spawnCycle = 5f;
    private bool spawnPowerup = true;
    public static int underPassCounter;
    public static float buildingTimer;
    /// <summary>
    /// Chooses the scenery pair for the next building spawn: 0 gives Building1 and Building2, 1 the
    /// F variants, 2 bridge and sea.
    /// </summary>
    public int buildingCheck;
    public GameObject Building2;
    public GameObject Building1;
    public GameObject UnderPass;
    public static float levelTimer;
    public static bool levelComplete;
    /// <summary>
    /// Coin spawn markers. The coin code picks an index with Random.Range(0, 4), so this array
    /// needs at least four entries.
    /// </summary>
    public GameObject[] coinsloc;
    public static float carComingDelay;

    public static float carGoingDelay;
    public static float buildingTimerDelay;
    public static bool buildingNewLogicCheck;
    public int coinsloca;
    public float envTimer;

   public GameObject coins;
    public float cointimer;

    // Use this for initialization
    void Start()
    {
        // The first scenery-cycle step happens 30 seconds after Start.
        envTimer = 30;
        coinsloca = UnityEngine.Random.Range(0, 4);
        cointimer = 1;
     

        // Same x and z as the left-hand scenery spawns below.
        spawnpointleft = new Vector3(-4.2f, 5f, 150f);
        buildingNewLogicCheck = true;
        underPassCounter=2;
        buildingCheck = 0;
        buildingTimer = 0;
        sideTreeCheck=true;
        TreeTimer=0.2f;
        sideCheck = true;
        sideTimer = 100f;
        spawningCheck = true;
        spawningCheck1 = true;
        carComingtimer = 5f;
        carGoingtimer = 7f;
    }

    // Update is called once per frame
    void Update()
    {
        
       
         // Scenery cycle: every 30 seconds buildingCheck steps 0 → 1 → 2 → 0, so it is 1 at 30 s,
         // 2 at 60 s and 0 again at 90 s.
         envTimer -= Time.deltaTime;
        if (envTimer <= 0)
        {
           
            if (envTimer == 1)
            {
				envTimer = 15;

            }
            else
            {
				envTimer = 30;
            }

            if (buildingCheck < 2)
            {
                buildingCheck++;
            }
            else if (buildingCheck == 2)
            {
                buildingCheck = 0;
            }
            

        }

        // These timers tick every frame in both branches below, so car and coin timers keep
        // running during the bonus phase, and any that expired there fire on the first normal
        // frame after it.
        buildingTimer -= Time.deltaTime;
        TreeTimer -= Time.deltaTime;
        sideTimer -= Time.deltaTime;
        carComingtimer -= Time.deltaTime;
        carGoingtimer -= Time.deltaTime;
        timeElapsed += Time.deltaTime;
        cointimer -= Time.deltaTime;
       
        //<summary>
        //Advantages and Obstacle spawn here
        //</summary>
        if (levelComplete == true)
        {
           
            // Spawns one scenery pair and clears the flag, so no further pair appears until
            // buildingNewLogicCheck is set true again; underPassCounter counts these spawns down
            // from 2.
            if(buildingNewLogicCheck)
            {

                buildingNewLogicCheck = false;
                underPassCounter -= 1;
                if (buildingCheck == 0)
                {
                    buildingCheck = 0;
                    GameObject leftPiece = GameObject.Instantiate(Building1);
                    Debug.Log(Vector3.Distance(leftPiece.transform.position, spawnPos.transform.position).ToString());
                    GameObject rightPiece = GameObject.Instantiate(Building2);
                    // The left piece sits at x -4.2, z 150 and the right one further ahead at x
                    // 10.7, z 350; the heights differ per prefab.
                    leftPiece.transform.position = new Vector3(-4.2f, 8f, 150f);
                    rightPiece.transform.position = new Vector3(10.7f, 6f, 350f) ;
                }
                else if (buildingCheck == 1)
                {
                    buildingCheck = 1;
                    GameObject leftPiece = GameObject.Instantiate(Building1F);
                    Debug.Log(Vector3.Distance(leftPiece.transform.position, spawnPos.transform.position).ToString());
                    GameObject rightPiece = GameObject.Instantiate(Building2F);
                    leftPiece.transform.position = new Vector3(-4.2f, 7.8f, 150f);
                    rightPiece.transform.position = new Vector3(10.7f, 7.8f, 350f);
                }
                else if (buildingCheck == 2)
                {
                    buildingCheck = 2;
                    GameObject leftPiece = GameObject.Instantiate(bridge);
                    Debug.Log(Vector3.Distance(leftPiece.transform.position, spawnPos.transform.position).ToString());
                    GameObject rightPiece = GameObject.Instantiate(sea);
                    leftPiece.transform.position = new Vector3(-4.2f, 8f, 150f);
                    rightPiece.transform.position = new Vector3(10.7f, 7.8f, 350f);
                }

                sideTimer = 100f;
            }
        
            
          levelTimer -= Time.deltaTime;
          // When levelTimer reaches zero the bonus ends: PlayerControl's static bonusComplete is
          // raised and levelComplete clears, so the normal branch below already runs in this same
          // frame.
          if (levelTimer <= 0)
            {
                PlayerControl.bonusComplete = true;
                levelComplete = false;
   
            }
          // Subtracting spawnCycle instead of zeroing timeElapsed keeps the remainder, so 5.02
          // becomes 0.02 and spawns stay on a 5-second grid.
          if (levelTimer > 0 && timeElapsed > spawnCycle)
          {

              if (spawnPowerup)
              {
                  Debug.Log("asd");
                  GameObject newPowerup = GameObject.Instantiate(powerup);
                  Vector3 newPos = spawnPos.transform.position;
                  // The int overload of Random.Range excludes its maximum, so x is a whole number
                  // from -3 to 11, while z matches the spawn marker.
                  newPowerup.transform.position = new Vector3(Random.Range(-3, 12), 0.45f, newPos.z);
              }
              timeElapsed -= spawnCycle;
              spawnPowerup = true;
          }

        }

        if (levelComplete == false)
        {
            if (cointimer <= 0)
            {
                Debug.Log("asd");
                GameObject coin = GameObject.Instantiate(coins);
                // Reseeds the generator from the clock before each coin pick; the cast keeps only
                // the low 32 bits of the tick count.
                UnityEngine.Random.seed = (int)System.DateTime.Now.Ticks;
                coinsloca = UnityEngine.Random.Range(0, 4);
                coin.transform.position =coinsloc[coinsloca].transform.position;
                // The next coin comes in 4 seconds; the first one came 1 second after Start.
                cointimer = 4;
            }

            if (TreeTimer <= 0)
            {

                TreeTimer = 0.2f;
            }

            if (timeElapsed > spawnCycle)
            {

                if (spawnPowerup)
                {
                    Debug.Log("asd");
                    GameObject newPowerup = GameObject.Instantiate(powerup);
                    Vector3 newPos = spawnPos.transform.position;
                    newPowerup.transform.position = new Vector3(Random.Range(-3, 12), 0.45f, newPos.z);
                }
                timeElapsed -= spawnCycle;
                spawnPowerup = true;
            }

            if (carComingtimer <= 0)
            {

                // Picks any prefab index, so CarComing needs at least one entry or the indexing
                // fails.
                int randomcar = UnityEngine.Random.Range(0, (CarComing.Length));
                GameObject carnew = GameObject.Instantiate(CarComing[randomcar]);
                Vector3 newPos = spawnPos.transform.position;

                // Oncoming cars alternate between x -2 and x 2 on successive spawns, keeping the
                // marker's y and z.
                if (spawningCheck1)
                {
                    spawningCheck1 = !spawningCheck1;

                    carnew.transform.position = new Vector3(-2f, newPos.y, newPos.z);

                }
                else
                {
                    spawningCheck1 = !spawningCheck1;
                    carnew.transform.position = new Vector3(2f, newPos.y, newPos.z);
                }
                carComingtimer = carComingDelay;

            }

            if (carGoingtimer <= 0)
            {
                int randomcar = UnityEngine.Random.Range(0, (CarGoing.Length));
                GameObject carnew = GameObject.Instantiate(CarGoing[randomcar]);
                Vector3 newPos = spawnPosGo.transform.position;



                // Going cars alternate between x 6 and x 10 and are placed from spawnPosGo rather
                // than spawnPos.
                if (spawningCheck)
                {
                    spawningCheck = !spawningCheck;

                    carnew.transform.position = new Vector3(6f, newPos.y, newPos.z);

                }
                else
                {
                    spawningCheck = !spawningCheck;
                    carnew.transform.position = new Vector3(10f, newPos.y, newPos.z);
                }
                carGoingtimer = carGoingDelay;
            }
            // Same scenery spawn as in the bonus branch, so the pair appears in whichever phase is
            // active when the flag is set.
            if (buildingNewLogicCheck)
            {
                Debug.Log("IamHereathere");
                buildingNewLogicCheck = false;
                underPassCounter -= 1;
                if (buildingCheck == 0)
                {
                    buildingCheck = 0;
                    GameObject leftPiece = GameObject.Instantiate(Building1);
                    Debug.Log(Vector3.Distance(leftPiece.transform.position, spawnPos.transform.position).ToString());
                    GameObject rightPiece = GameObject.Instantiate(Building2);
                    leftPiece.transform.position = new Vector3(-4.2f, 8f, 150f);
                    rightPiece.transform.position = new Vector3(10.7f, 6f, 350f) ;
                }
                else if (buildingCheck == 1)
                {
                    buildingCheck = 1;
                    GameObject leftPiece = GameObject.Instantiate(Building1F);
                    Debug.Log(Vector3.Distance(leftPiece.transform.position, spawnPos.transform.position).ToString());
                    GameObject rightPiece = GameObject.Instantiate(Building2F);
                    leftPiece.transform.position = new Vector3(-4.2f, 7.8f, 150f);
                    rightPiece.transform.position = new Vector3(10.7f, 7.8f, 350f);
                }
                else if (buildingCheck == 2)
                {
                    buildingCheck = 2;
                    GameObject leftPiece = GameObject.Instantiate(bridge);
                    Debug.Log(Vector3.Distance(leftPiece.transform.position, spawnPos.transform.position).ToString());
                    GameObject rightPiece = GameObject.Instantiate(sea);
                    leftPiece.transform.position = new Vector3(-4.2f, 8f, 150f);
                    rightPiece.transform.position = new Vector3(10.7f, 7.8f, 350f);
                }

                sideTimer = 100f;
            }
        }
    }

}
