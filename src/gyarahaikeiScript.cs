/*
 * Shows this background while gyarariflg is 1. Its buttons clear that flag, or toggle
 * remiriathink.serihuflg between 0 and 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class gyarahaikeiScript : MonoBehaviour {

	void Start () {
	}
	
	void Update () {
if(GyarariScript.gyarariflg==1)
{
GetComponent<RectTransform>().localScale=new Vector3(1,1,1);
}else
{
GetComponent<RectTransform>().localScale=new Vector3(0,0,0);
}
	}
public void modoruPush()
{
GyarariScript.gyarariflg=0;
}
public void serihuPush()
{
if(remiriathink.serihuflg==0)
{
remiriathink.serihuflg=1;
}else
{
remiriathink.serihuflg=0;
}
}
}
