/*
 * Shows this UI panel only while asobiflg is 1. Each press cycles that shared flag 0, 1, 2, then
 * back to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class asobi1Script : MonoBehaviour {
public static int asobiflg=0;

	void Start () {
	}
	
	void Update () {
if(asobiflg==1)
{
GetComponent<RectTransform>().localScale=new Vector3(1,1,1);
}else
{
GetComponent<RectTransform>().localScale=new Vector3(0,0,0);
}
	}
public void asobiPush()
{
asobiflg++;
if(asobiflg>=3)
{
asobiflg=0;
}
}
}
