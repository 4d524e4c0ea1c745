/*
 * Shows this UI panel only while asobi1Script.asobiflg is 2, the step after asobi1Script's own
 * panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class asobi2Script : MonoBehaviour {

	void Start () {
	}
	
	void Update () {
if(asobi1Script.asobiflg==2)
{
GetComponent<RectTransform>().localScale=new Vector3(1,1,1);
}else
{
GetComponent<RectTransform>().localScale=new Vector3(0,0,0);
}
	}
}
