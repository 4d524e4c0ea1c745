/*
 * Drives this object's Animator and position from shared flags. It is hidden far above until
 * arrival, placed for the intro, then given a random attack number each battle frame. Title,
 * defeat and loss checks run later and move it to the origin. Atarihajime and Atariowari open and
 * close a hit window on remiliahp.
 */
using UnityEngine;

public class huranScript : MonoBehaviour {
public static bool hyouji;
private float rantantei;
public static int hurankougeki;
public static int husitori;

public static AudioSource audioSource;


	void Start () {
audioSource=GetComponent<AudioSource>();
	}
	
	void Update () {
// This is a one-shot trigger: husiScript sets husitori to 1, and it is cleared here after firing
// once.
if(husitori==1)
{
GetComponent<Animator>().SetTrigger("husitori");
husitori=0;
}


//二人の戦闘
if(remiliaScript.toutyaku==1)
{
if(remiliaScript.gameoverflg==0)
{
transform.localPosition=new Vector3(0f,0.04f,-1.68f); 

GetComponent<Animator>().SetInteger("toutyaku",1);
}
}else
{

transform.localPosition=new Vector3(0,999999f,0); 

GetComponent<Animator>().SetInteger("toutyaku",0);
}
//二人の戦闘おわり



//二人のバトル
if(cameraScript.battlemode==1)
{
rantantei=Random.value;

// The ranges share endpoints, so a value exactly on a boundary matches two ranges and the later
// one wins. For example, 0.4 gives attack 3.
if(0<=rantantei && rantantei<=0.2f)
{
GetComponent<Animator>().SetInteger("kougeki",1);
}
if(0.2<=rantantei && rantantei<=0.4f)
{
GetComponent<Animator>().SetInteger("kougeki",2);
}
if(0.4<=rantantei && rantantei<=0.6f)
{
GetComponent<Animator>().SetInteger("kougeki",3);
}
if(0.6<=rantantei && rantantei<=0.8f)
{
GetComponent<Animator>().SetInteger("kougeki",4);
}
if(0.8<=rantantei && rantantei<=1f)
{
GetComponent<Animator>().SetInteger("kougeki",5);
}

// Attacks stop once the boss's own life is gone or the player has lost.
if(cameraScript.battlemode==1 && huranlifeScript.fillamount!=0 && remiliaScript.loseflg==0)
{
}else
{
GetComponent<Animator>().SetInteger("kougeki",0);
}



transform.localPosition=new Vector3(0f,0.04f,-0.658f); 
}
//二人のバトルおわり




//タイトル
if(titleScript.titleflg==1)
{
transform.position=new Vector3(0f,0f,0f);
transform.eulerAngles=new Vector3(0f,0f,0f);

GetComponent<Animator>().SetInteger("titleflg",1);
}else
{
GetComponent<Animator>().SetInteger("titleflg",0);
transform.eulerAngles=new Vector3(0f,180f,0f);
}
//タイトルおわり


if(huranlifeScript.fillamount==0)
{
GetComponent<Animator>().SetInteger("endflg",1);

transform.position=new Vector3(0f,0f,0f);
transform.eulerAngles=new Vector3(0f,0f,0f);
}else
{
GetComponent<Animator>().SetInteger("endflg",0);
}

if(remiliaScript.loseflg==1)
{
GetComponent<Animator>().SetInteger("huranwin",1);

transform.position=new Vector3(0f,0f,0f);
transform.eulerAngles=new Vector3(0f,0f,0f);
}else
{
GetComponent<Animator>().SetInteger("huranwin",0);
}
	}

public void Atarihajime()
{
if(hurankougeki==0 && kaihiScript.kaihimuteki==0)
{
audioSource.Play();
hpmidoriScript.remiliahp-=0.1f;

// Damage is 0.1 plus 0.08 for each threshold reached. For example, stage 25 takes 0.1 + 0.16 =
// 0.26.
if(titleScript.stagelevel>=10)
{
hpmidoriScript.remiliahp-=0.08f;
}

if(titleScript.stagelevel>=20)
{
hpmidoriScript.remiliahp-=0.08f;
}


if(titleScript.stagelevel>=30)
{
hpmidoriScript.remiliahp-=0.08f;
}

if(titleScript.stagelevel>=40)
{
hpmidoriScript.remiliahp-=0.08f;
}

if(titleScript.stagelevel>=50)
{
hpmidoriScript.remiliahp-=0.08f;
}
}
// This is set even while dodging, so a window damages at most once until Atariowari clears it. It
// also shows kikenScript's element.
hurankougeki=1;
}
public void Atariowari()
{
hurankougeki=0;
}
}
