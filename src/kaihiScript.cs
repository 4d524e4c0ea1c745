/*
 * Shows a dodge button during live battle. A press plays a sound and sets kaihimuteki to 1 once it
 * has decayed to 0.2 or below; it then falls 0.13 per frame.
 */
using UnityEngine;

public class kaihiScript : MonoBehaviour {
public static float kaihimuteki;
public static AudioSource audioSource;

	void Start () {
audioSource=GetComponent<AudioSource>();
	}
	
	void Update () {
if(remiliaScript.humikiri==1)
{
remiliaScript.humikiri=0;

audioSource.Play();
}

if(cameraScript.battlemode==1 && huranlifeScript.fillamount!=0 && remiliaScript.loseflg==0)
{
GetComponent<RectTransform>().localScale=new Vector3(2,2,2);
}else
{
GetComponent<RectTransform>().localScale=new Vector3(0,0,0);
}



kaihimuteki-=0.13f;

if(kaihimuteki<0)
{
kaihimuteki=0;
}
	}
public void KaihiPush()
{
audioSource.Play();

// Starting from 1, the timer reaches 0.09 after 7 frames, so a new dodge is accepted from that
// frame onward.
if(kaihimuteki<=0.2f)
{
kaihimuteki=1;
}
}
}
