/*
 * Shows remiliahp as the image fill during battle or an end state. A value below 0 is clamped to 0
 * and sets remiliaScript.loseflg.
 */
using UnityEngine;
using UnityEngine.UI;

public class hpmidoriScript : MonoBehaviour {
public static float remiliahp=1.0f;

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

if(remiliahp<0)
{
remiliahp=0;
remiliaScript.loseflg=1;
}
	GetComponent<Image>().fillAmount=remiliahp;
	}
}
