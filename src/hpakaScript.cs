/*
 * Draws a lagging HP fill. It falls 0.006 per frame but never below hpmidoriScript.remiliahp, and
 * jumps up at once when that value rises.
 */
using UnityEngine;
using UnityEngine.UI;

public class hpakaScript : MonoBehaviour {
private float misekakehp=1;

	void Start () {
	}
	
	void Update () {
if(cameraScript.battlemode==1 || remiliaScript.loseflg==1 || huranlifeScript.fillamount==0)
{
GetComponent<RectTransform>().localScale=new Vector3(1,1,1);
}else
{
GetComponent<RectTransform>().localScale=new Vector3(0,0,0);
}

misekakehp-=0.006f;

if(hpmidoriScript.remiliahp>misekakehp)
{
misekakehp=hpmidoriScript.remiliahp;
}

GetComponent<Image>().fillAmount=misekakehp;
	}
}
