/*
 * Runs one throwing stage: a single tap away from the up button launches a projectile after a
 * wind-up, and win, death and loss flags set elsewhere become sounds, screens and stage progress.
 * Most state is static so other scripts can share it, and Start resets it because statics keep
 * their values across scene loads. FixedUpdate reads touches and starts the Fire, KO and Ok
 * coroutines. Their delays time the hiding of the held projectile, the roll of the next drift and
 * the moment another throw is allowed. Update turns the outcome flags into screens.
 */
using UnityEngine;
using System.Collections;

public class fireeee : MonoBehaviour {
 
public GUITexture UpButton;
public GUITexture PButton;
 
/// <summary>
/// Set from the tap until Ok clears it 1.0 s later (0.4 s wind-up plus 0.6 s), blocking further
/// throws.
/// </summary>
public static bool FireOk = false;
 
public Rigidbody projectile;
public Transform Gun;
public float force = 2000;
public int speed = 20;
 
/// <summary>
/// Set at launch and cleared by KO; while it is set, FixedUpdate hides K.
/// </summary>
public static bool KOut = false;
 
 
public GameObject K;
public static bool HDeadOk = false;
public static bool HBodyOk = false;
public static int Life = 0;
/// <summary>
/// Throws left; reset from KinAll in Start and lowered by Fire outside score mode.
/// </summary>
public static int Kin ;
public int KinAll;

public static bool CamOk;
public bool GameMode2;
public static bool GameMode2Ok;
public static bool HandDeads = false;
public static bool M1HDead = false;
public static bool LegDeads = false;
public static bool BodyDeads = false;
public static bool Lose = false;

public float range1;
public float range2;
 
public static float DriftRoll;
/// <summary>
/// Evaluated at class load while DriftRoll is still 0, so it is 0 until Start sets it.
/// </summary>
public static int Drift =  (int)DriftRoll;
public int WinInt;
public static int WinS= 0;
public static bool WinOk = false;


public GameObject Fail;
public GameObject LoseGui;
public GameObject WinGui;
public GameObject KinR;
public GameObject KinL;
Vector3 vector = new Vector3(1, 1, 1);

public AudioClip FailSound;
public AudioClip WinSound;
public AudioClip LoseSound;

public static bool OverOk =false;
public static bool Over = false;

public static bool WinF = false;
public static bool LoseOk = false;

public static bool WinTrue = false;
public static bool LoseTrue = false;
public static bool DeadTrue = false;
public static bool RatTrue = false;
public static bool Mode2Lose = false;
public static bool Mode2Win = false;
public static bool Mode2Dead = false;

public bool ScoreGoS = false;

void Start () {
WinTrue = false;
LoseTrue = false;
DeadTrue = false;
RatTrue = false;
GameMode2Ok = GameMode2;
Mode2Lose = false;
Mode2Win = false;
Mode2Dead = false;
WinF = false;
HandDeads = false;
M1HDead = false;
BodyDeads = false;
 Over = false;
 FireOk = false;
 KOut = false;
 HDeadOk = false;
OverOk = false;
 HBodyOk = false;
 WinOk = false;
 CamOk = true;
 WinS= 0;
 Life = 0;
 Kin = KinAll;
 Lose = false;
 LegDeads = false;
 LoseOk = false;
 // Drift roll: a value in range1..range2 times ten, cut toward zero, e.g. 0.37 gives 3 and -0.09
 // gives 0.
 DriftRoll = Random.Range(range1, range2);
 Drift =  (int)(DriftRoll * 10);

}

void Update () {
print(WinOk);
// The sign of the drift picks the arrow: KinR for rightward, KinL for leftward, neither for none.
if(Drift > 0)
{
KinR.active = true;
KinL.active = false;
}

if(Drift == 0)
{
KinR.active = false;
KinL.active = false;
}

if(Drift < 0)
{
KinR.active = false;
KinL.active = true;
}

// A win is latched only while no death has been recorded.
if(WinS >= ZomTarget.GameTarget && !Over)
  WinOk = true;
// Normal-mode win: WinF makes this run once, and LevelGo marks the next stage as unlocked.
if(WinOk && !WinF && !Over && !ScoreMode.ScoreMode1)
{
audio.PlayOneShot(FailSound);
audio.PlayOneShot(WinSound);
WinGui.SetActiveRecursively(true);
WinF = true;
WinTrue = true;
LevelGo();

}

// Score-mode win: WinF is not set here, so ScoreLevelGo can be started on several frames, and its
// ScoreGoS check keeps the sounds to one play.
if(WinOk && !WinF && !Over && ScoreMode.ScoreMode1 && SLevel1.levels < 20)
 StartCoroutine(ScoreLevelGo());

// Death screen, shown once via OverOk and only if no win or loss came first.
if(Over && !OverOk && !WinOk && !Lose)
{
OverOk = true;
Fail.SetActiveRecursively(true);
audio.PlayOneShot(FailSound);
DeadTrue = true;
print("DEASDDDDDDDDDDDDDDDD");
iPhoneUtils.Vibrate();
}

// Loss screen, shown once via LoseOk unless a death or a win came first.
if(Lose && !Over && !WinOk && !LoseOk)
{
LoseOk = true;
LoseTrue = true;
audio.PlayOneShot(FailSound);
LoseGui.SetActiveRecursively(true);
audio.PlayOneShot(LoseSound);
}

}

void FixedUpdate () {

print(FireOk);
// The held projectile K stays hidden while a throw is in flight and returns once KOut clears, if
// throws remain.
if(KOut)
 K.SetActiveRecursively(false);

if(!KOut && Kin > 0)
 K.SetActiveRecursively(true);

    int touchCount = Input.touchCount;
   // A throw needs exactly one touch, no throw in progress, ammo left, the player alive and
   // DesInFo.InFo1 set.
   if(touchCount == 1 && (!FireOk && Kin > 0 && !HealthBar.ManDead && DesInFo.InFo1))
    {

        for (int i = 0; i < touchCount; i++)
        {
            Touch thisTouch = Input.GetTouch(i);
			// Touches on UpButton or during pause are ignored, so pressing a button doesn't throw, and
			// only a touch that has just begun throws, so a held finger throws once.
			if(!UpButton.HitTest(thisTouch.position) && !GameButton.PauseOk && thisTouch.phase == TouchPhase.Began)
			{
			FireOk = true;
			 StartCoroutine( Fire() );
			 StartCoroutine (KO());
			print(Drift);
			 if(Input.GetTouch(0).phase == TouchPhase.Ended)
			 {
			 }
			}
		 }
	}
}


IEnumerator Ok(){
  yield return new WaitForSeconds(.6f);
    FireOk = false;
	print("asdasdad");

}

/// <summary>
/// After a 0.4 s wind-up it uses one throw, spawns the projectile at the object named Fire and aims
/// it from this transform toward Gun at speed units per second. It then pushes the projectile
/// sideways by 40 per drift step, e.g. Drift 3 gives a force of 120 along x.
/// </summary>
IEnumerator Fire(){
  yield return new WaitForSeconds (0.4f);
        if(!ScoreMode.ScoreMode1)
     Kin --;
        Rigidbody clone;

        clone = (Rigidbody)Instantiate(projectile, GameObject.Find("Fire").transform.position, transform.rotation);
        KOut = true;
        clone.velocity =  (Gun.transform.position - transform.position).normalized * speed;
        clone.rigidbody.AddForce(Drift * 40, 0, 0);

		StartCoroutine(Ok());
      
}

/// <summary>
/// Runs 0.7 s after the tap: it clears KOut so FixedUpdate shows K again and rolls the drift for
/// the next throw, which the arrows then show; the throw just launched already used the old value
/// at 0.4 s.
/// </summary>
IEnumerator KO(){
    yield return new WaitForSeconds (0.7f );
        KOut = false;
        DriftRoll = Random.Range(range1, range2);
        Drift =  (int)(DriftRoll * 10);
}

/// <summary>
/// Sets the unlock flag of the stage after Level1.level, for levels 1 to 35; any other level
/// changes nothing.
/// </summary>
public void LevelGo()
{

if(Level1.level == 1)
LoadStage.level2go = 1;

if(Level1.level == 2)
LoadStage.level3go = 1;

if(Level1.level == 3)
LoadStage.level4go = 1;

if(Level1.level == 4)
LoadStage.level5go = 1;

if(Level1.level == 5)
LoadStage.level6go = 1;

if(Level1.level == 6)
LoadStage.level7go = 1;

if(Level1.level == 7)
LoadStage.level8go = 1;

if(Level1.level == 8)
LoadStage.level9go = 1;

if(Level1.level == 9)
LoadStage.level10go = 1;

if(Level1.level == 10)
LoadStage.level11go = 1;

if(Level1.level == 11)
LoadStage.level12go = 1;

if(Level1.level == 12)
LoadStage.level13go = 1;

if(Level1.level == 13)
LoadStage.level14go = 1;

if(Level1.level == 14)
LoadStage.level15go = 1;

if(Level1.level == 15)
LoadStage.level16go = 1;

if(Level1.level == 16)
LoadStage.level17go = 1;

if(Level1.level == 17)
LoadStage.level18go = 1;

if(Level1.level == 18)
LoadStage.level19go = 1;

if(Level1.level == 19)
LoadStage.level20go = 1;

if(Level1.level == 20)
LoadStage.level21go = 1;

if(Level1.level == 21)
LoadStage.level22go = 1;

if(Level1.level == 22)
LoadStage.level23go = 1;

if(Level1.level == 23)
LoadStage.level24go = 1;

if(Level1.level == 24)
LoadStage.level25go = 1;

if(Level1.level == 25)
LoadStage.level26go = 1;

if(Level1.level == 26)
LoadStage.level27go = 1;

if(Level1.level == 27)
LoadStage.level28go = 1;

if(Level1.level == 28)
LoadStage.level29go = 1;

if(Level1.level == 29)
LoadStage.level30go = 1;

if(Level1.level == 30)
LoadStage.level31go = 1;

if(Level1.level == 31)
LoadStage.level32go = 1;

if(Level1.level == 32)
LoadStage.level33go = 1;

if(Level1.level == 33)
LoadStage.level34go = 1;

if(Level1.level == 34)
LoadStage.level35go = 1;

if(Level1.level == 35)
LoadStage.level36go = 1;


}

/// <summary>
/// Plays the win sounds once, waits 3 s, then loads the scene named SLevel plus SLevel1.levels + 1,
/// e.g. 4 loads SLevel5; levels outside 1 to 34 load nothing.
/// </summary>
IEnumerator ScoreLevelGo()
{
if(!ScoreGoS)
{
audio.PlayOneShot(FailSound);
audio.PlayOneShot(WinSound);
ScoreGoS = true;
}

yield return new WaitForSeconds(3);


if(SLevel1.levels == 1)
Application.LoadLevel("SLevel2");

if(SLevel1.levels == 2)
Application.LoadLevel("SLevel3");

if(SLevel1.levels == 3)
Application.LoadLevel("SLevel4");

if(SLevel1.levels == 4)
Application.LoadLevel("SLevel5");

if(SLevel1.levels == 5)
Application.LoadLevel("SLevel6");

if(SLevel1.levels == 6)
Application.LoadLevel("SLevel7");

if(SLevel1.levels == 7)
Application.LoadLevel("SLevel8");

if(SLevel1.levels == 8)
Application.LoadLevel("SLevel9");

if(SLevel1.levels == 9)
Application.LoadLevel("SLevel10");

if(SLevel1.levels == 10)
Application.LoadLevel("SLevel11");

if(SLevel1.levels == 11)
Application.LoadLevel("SLevel12");

if(SLevel1.levels == 12)
Application.LoadLevel("SLevel13");

if(SLevel1.levels == 13)
Application.LoadLevel("SLevel14");

if(SLevel1.levels == 14)
Application.LoadLevel("SLevel15");

if(SLevel1.levels == 15)
Application.LoadLevel("SLevel16");

if(SLevel1.levels == 16)
Application.LoadLevel("SLevel17");

if(SLevel1.levels == 17)
Application.LoadLevel("SLevel18");

if(SLevel1.levels == 18)
Application.LoadLevel("SLevel19");

if(SLevel1.levels == 19)
Application.LoadLevel("SLevel20");

if(SLevel1.levels == 20)
Application.LoadLevel("SLevel21");

if(SLevel1.levels == 21)
Application.LoadLevel("SLevel22");

if(SLevel1.levels == 22)
Application.LoadLevel("SLevel23");

if(SLevel1.levels == 23)
Application.LoadLevel("SLevel24");

if(SLevel1.levels == 24)
Application.LoadLevel("SLevel25");

if(SLevel1.levels == 25)
Application.LoadLevel("SLevel26");

if(SLevel1.levels == 26)
Application.LoadLevel("SLevel27");

if(SLevel1.levels == 27)
Application.LoadLevel("SLevel28");

if(SLevel1.levels == 28)
Application.LoadLevel("SLevel29");

if(SLevel1.levels == 29)
Application.LoadLevel("SLevel30");

if(SLevel1.levels == 30)
Application.LoadLevel("SLevel31");

if(SLevel1.levels == 31)
Application.LoadLevel("SLevel32");

if(SLevel1.levels == 32)
Application.LoadLevel("SLevel33");

if(SLevel1.levels == 33)
Application.LoadLevel("SLevel34");

if(SLevel1.levels == 34)
Application.LoadLevel("SLevel35");


}
 
}
