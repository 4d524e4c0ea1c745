/*
 * Moves this object along z at roukaScript.idouryou while playing, and respawns it behind
 * kunaiScript.euz. On the title screen it resets that speed and the game-over flag.
 */
using UnityEngine;

public class akakunaiScript : MonoBehaviour {
public static AudioSource audioSource;
public static float akaeuz=1.42f;
public static float akaeuy=0.21f;

	void Start () {
audioSource=GetComponent<AudioSource>();
	}
	
	void Update () {
if(titleScript.titleflg==0)
{
akaeuz+=roukaScript.idouryou;
}else
{
roukaScript.idouryou=0.63f;
remiliaScript.gameoverflg=0;
}

if(akaeuz>=1.42f)
{
// Respawns 10 to 33 units behind kunaiScript.euz. For example, euz -40 with random 0.5 gives
// -61.5.
akaeuz=kunaiScript.euz-10-Random.value*23;
akaeuy=0.21f;
}
if(akaeuz>=-15)
{
akaeuy+=roukaScript.idouryou*0.1042623f;
}
if(akaeuz>1.8f)
{
akaeuz=1.8f;
}
transform.localPosition=new Vector3(0.06f,akaeuy,akaeuz);
	}
}
