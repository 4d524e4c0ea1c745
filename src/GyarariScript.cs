/*
 * Shows this UI element only on the title screen while gyarariflg is 0. Its button handlers set
 * that flag and step the shared gyararipage, which is clamped to 1..10.
 */
using UnityEngine;
using UnityEngine.UI;

public class GyarariScript : MonoBehaviour {
public static int gyarariflg;
public static int gyararipage=1;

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

if(gyarariflg==1)
{
GetComponent<RectTransform>().localScale=new Vector3(0,0,0);
}
	}
public void GyarariPush()
{
gyarariflg=1;
}
public void migiPush()
{
gyararipage++;
if(gyararipage>=10)
{
gyararipage=10;
}
}
public void hidariPush()
{
gyararipage--;
if(gyararipage<1)
{
gyararipage=1;
}
}
}
