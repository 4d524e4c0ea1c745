using UnityEngine;

public class kunaiScript : MonoBehaviour {
public static AudioSource audioSource;
public static float euz=-50.5f;

	void Start () {
audioSource=GetComponent<AudioSource>();
	}
	
	void Update () {
if(titleScript.titleflg==0)
{
euz+=roukaScript.idouryou;
}else
{
// 44.5 is past 0.76, so the check below respawns the knife at once.
euz=44.5f;
}

if(euz>=0.76f)
{
// Respawns between -50.5 and -38.5.
euz=-38.5f-Random.value*12;
}

transform.localPosition=new Vector3(0.06f,0.21f,euz);
	}
}
