/*
 * Shows this UI element on the title screen and hides it otherwise. The later check hides it
 * whenever gyarariflg is 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class asobikataa : MonoBehaviour {

	void Start () {
	}
	
	void Update () {
if(titleScript.titleflg==1)
{
GetComponent<RectTransform>().localScale=new Vector3(1,1,1);
}else
{
GetComponent<RectTransform>().localScale=new Vector3(0,0,0);
}

if(GyarariScript.gyarariflg==1)
{
GetComponent<RectTransform>().localScale=new Vector3(0,0,0);
}
	}
}
