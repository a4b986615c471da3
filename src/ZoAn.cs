/*
 * Drives a zombie's Animation clips and its kill bookkeeping. Start resets shared static flags and
 * sets the death and hit clips to play once. Each Update, an enabled Mode flag picks a walk clip
 * and a ScoreZom value, unless the zombie is dead, flinching or attacking. After fireeee.Over, it
 * plays DeadDance once. ApplyDamage kills at once, while ApplyDamageBody kills after enough body
 * hits; each death adds to fireeee.WinS and ScoreMode.Score.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ZoAn : MonoBehaviour{

public float DAnimSpeed = 1.0f;
public float DBlendTime = 0.05f;

public float SdAnimSpeed = 1.0f;

public float IdleAnimSpeed = 1.0f;
public float IdleBlendTime = 0.05f;

public float WalkAnimSpeed = 1.0f;
public float WalkBlendTime = 0.05f;

public float Walk02AnimSpeed = 1.0f;
public float Walk02BlendTime = 0.05f;



public float DeadAnimSpeed = 1.0f;
public float DeadBlendTime = 0.05f;


public float HeadDeadAnimSpeed = 1.0f;
public float HeadDeadBlendTime = 0.05f;

public float HitAnimSpeed = 1.0f;
public float HitBlendTime = 0.05f;

public float FeAnimSpeed = 1.0f;
public float FeBlendTime = 0.05f;

public float BigAnimSpeed = 1.0f;
public float BigBlendTime = 0.05f;

public static bool BodyStop2 =false;

public static bool WinO=false;
public static bool GoalFail=false;




public float Idle1BlendTime = 1;
public float Idle1AnimSpeed = 0.05f;

public float KillBlendTime = 0.05f;
public float KillAnimSpeed = 1;

public static bool HeadStop2 =false;
public static bool HandStop2 =false;

public static bool LegStop2 =false;

public AudioClip HitSound;
public AudioClip HandSound;
public AudioClip LegSound;
public AudioClip BodySound;

public AudioClip HitBody;
public AudioClip HitDead;

	public int speed;
	public GameObject Man;
	public int ZomDeadInt=0;
	public bool ZomDeadIntOk=false;
	public bool ZomDead=false;
	public bool Hit=false;
	public static bool LoseOk=false;
	public bool Mode1=false;
	public bool Mode2=false;
	public bool Mode3=false;
	public bool Mode4=false;
	public bool Mode5=false;
	public bool Mode6=false;
	public bool Mode7=false;
	public bool Mode8=false;
	public bool Mode9=false;
	public bool Mode10=false;
	
	public bool Kill=false;
	public bool KillIn=false;
	public bool ModeBig=false;
	public int ZomDeadOk;
	public AudioClip ZomHaSound;
	public bool DeadDOk=false;
	
	void Start () {
	// These flags are static and shared by all ZoAn instances, so every new zombie's Start resets
	// them for all of them.
	HeadStop2 =false;
	BodyStop2 =false;
	LegStop2 =false;
	HandStop2 =false;
	LoseOk =false;
	ZomDead=false;

	
	// Loop is the default for every clip; the four lines below override it so those clips play a
	// single time.
	animation.wrapMode = WrapMode.Loop;
    animation["Dead"].wrapMode = WrapMode.Once;
	animation["Hit"].wrapMode = WrapMode.Once;
	animation["HeadDead"].wrapMode = WrapMode.Once;
	animation["DeadDance"].wrapMode = WrapMode.Once;
	audio.PlayOneShot(ZomHaSound);
	}
	
public static int LeftAn;	
	public int ScoreZom;
	
	void Update () {
	
	
	// The blocks run in order, so if several Mode flags were set, the last one wins the frame. For
	// example, Mode1 with Mode4 leaves ScoreZom at 65 with BigWalk as the last crossfade.
	if(Mode1 && !ZomDead && !Hit && !KillIn && !fireeee.Over){
		animation.CrossFade("Walk", WalkBlendTime);
		animation["Walk"].speed = WalkAnimSpeed ;
		// ScoreZom is the amount a kill adds to ScoreMode.Score, rewritten each frame a walk block
		// runs.
		ScoreZom=10;
	}
	
	
	if(Mode2 && !ZomDead && !Hit && !KillIn && !fireeee.Over){
		animation.CrossFade("Walk02", Walk02BlendTime);
		animation["Walk02"].speed = Walk02AnimSpeed ;
		ScoreZom=10;
	}
	
	if(Mode3 && !ZomDead && !Hit && !KillIn && !fireeee.Over){
		animation.CrossFade("FeWalk", FeBlendTime);
		animation["FeWalk"].speed = FeAnimSpeed ;
		ScoreZom=15;
	}
	
	if(Mode4 && !ZomDead && !Hit && !KillIn && !fireeee.Over){
		animation.CrossFade("BigWalk", BigBlendTime);
		animation["BigWalk"].speed = BigAnimSpeed ;
		ScoreZom=65;
	}
	
	
	if(Mode5 && !ZomDead && !Hit && !KillIn && !fireeee.Over){
		// ZomRun reuses the Big blend time and speed, while Modes 6 to 10 share the Walk settings.
		animation.CrossFade("ZomRun", BigBlendTime);
		animation["ZomRun"].speed = BigAnimSpeed ;
		ScoreZom=20;
	}
	
	
	if(Mode6 && !ZomDead && !Hit && !KillIn && !fireeee.Over){
		animation.CrossFade("ZomUnder", WalkBlendTime);
		animation["ZomUnder"].speed = WalkAnimSpeed ;
		ScoreZom=25;
	}
	
	if(Mode7 && !ZomDead && !Hit && !KillIn && !fireeee.Over){
		animation.CrossFade("Walk08", WalkBlendTime);
		animation["Walk08"].speed = WalkAnimSpeed ;
		ScoreZom=30;
	}
	
	if(Mode8 && !ZomDead && !Hit && !KillIn && !fireeee.Over){
		animation.CrossFade("Walk06", WalkBlendTime);
		animation["Walk06"].speed = WalkAnimSpeed ;
		ScoreZom=35;
	}
	
	if(Mode9 && !ZomDead && !Hit && !KillIn && !fireeee.Over){
		animation.CrossFade("Walk07", WalkBlendTime);
		animation["Walk07"].speed = WalkAnimSpeed ;
		ScoreZom=40;
	}
	
	
	if(Mode10 && !ZomDead && !Hit && !KillIn && !fireeee.Over){
		animation.CrossFade("Zom099", WalkBlendTime);
		animation["Zom099"].speed = WalkAnimSpeed ;
		ScoreZom=70;
	}

	
		
	
	// DeadDOk latches, so the dance starts once instead of restarting every frame.
	if(fireeee.Over && !DeadDOk){
	animation.CrossFade("DeadDance", DBlendTime);
	animation["DeadDance"].speed = DAnimSpeed;
	DeadDOk=true;
	}
	
	}
	
	
void ApplyDamage (bool damage) {
		print (damage);
		//  If the bullet was headshot to zombie
		if(damage && !ZomDead && !ModeBig && !fireeee.Over){
			
			// ModeBig zombies skip this branch and die only through body hits. Setting ZomDead
			// stops a second kill from counting WinS and score twice.
			ZomDead = true;
			animation.CrossFade("HeadDead", HeadDeadBlendTime);
			animation["HeadDead"].speed = HeadDeadAnimSpeed;
			// The three-second delay lets HeadDead play before the parent object goes; this needs
			// the zombie to have a parent.
			Destroy (this.transform.parent.gameObject, 3); 
			SendMessageUpwards("ApplyStop", true);
			
			audio.PlayOneShot(HitSound);
			audio.PlayOneShot(HitDead);
			
			fireeee.WinS++;	
			ScoreMode.Score+=ScoreZom;
		}
	
		
	}
	
	IEnumerator ApplyDamageBody (bool damageBody) {
		print (damageBody);
	
	
	if(damageBody && !ZomDead && !fireeee.Over){
		Hit = true;
		// Death needs ZomDeadInt to exceed ZomDeadOk. With ZomDeadOk at 3, hits 1 and 2 play
		// HitBody, hit 3 is silent and hit 4 kills.
		ZomDeadInt++;
		if(ZomDeadInt<ZomDeadOk){
		audio.PlayOneShot(HitBody);
		}
		// Hit is always true here, so only Kill decides. Once an attack has begun there is no
		// flinch and no wait.
		if(Hit && !Kill){
		animation.CrossFade("Hit", HitBlendTime);
		animation["Hit"].speed = HitAnimSpeed;
		// The coroutine resumes after 0.2 s and clears Hit so the walk blocks run again. The death
		// check below then runs only after this wait.
		yield return new WaitForSeconds (0.2f);
		Hit=false;
	    }
		
		damageBody=false;
	}
	
	
	if(ZomDeadInt>ZomDeadOk && !ZomDead && !fireeee.Over){
		ZomDead = true;
		animation.CrossFade("Dead", DeadBlendTime);
		animation["Dead"].speed = DeadAnimSpeed;
		Destroy (this.transform.parent.gameObject, 3);
		
		
		fireeee.WinS++;	
		ScoreMode.Score+=ScoreZom;
		
		SendMessageUpwards("ApplyStop", true);
		audio.PlayOneShot(HitDead);
	}
	
	}
	
	
	
/// <summary>
/// This fires every physics step while overlapping an "Attack" collider, so ApplyDamageAttack is
/// sent upward repeatedly.
/// </summary>
void OnTriggerStay(Collider other) {
	
	if(other.gameObject.tag=="Attack"  && !fireeee.Over){
		// KillIn stops every walk block in Update, and Kill stops the flinch in ApplyDamageBody.
		KillIn = true;
		if(!ZomDead){
		animation.CrossFade("Kill", KillBlendTime);
		animation["Kill"].speed = KillAnimSpeed ;
		}
		print ("ININININI");
		Kill = true;
		SendMessageUpwards("ApplyDamageAttack", true);
		
	}			
	
	}	
	
}
