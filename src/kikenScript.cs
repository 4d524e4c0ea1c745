/*
 * Plays its sound while roukaScript.euz is exactly 18.7 and mutes it otherwise. It shows this
 * element only in battle while huranScript.hurankougeki is 1.
 */
using UnityEngine;

public class kikenScript : MonoBehaviour {

public static AudioSource audioSource;

private int nagareteruka;

	void Start () {
audioSource=GetComponent<AudioSource>();
	}
	
	void Update () {
// nagareteruka stops Play from restarting every frame while euz stays at 18.7. Leaving that value
// resets it.
if(roukaScript.euz==18.7f)
{
if(nagareteruka==0)
{
audioSource.Play();
nagareteruka=1;
}
audioSource.volume=0.357f;
}else
{
nagareteruka=0;
audioSource.volume=0;
}




if(huranScript.hurankougeki==1)
{
GetComponent<RectTransform>().localScale=new Vector3(1,1,1);
}else
{
GetComponent<RectTransform>().localScale=new Vector3(0,0,0);
}

if(cameraScript.battlemode==0)
{
GetComponent<RectTransform>().localScale=new Vector3(0,0,0);
}
	}
}
