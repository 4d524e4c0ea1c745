/*
 * Counts huranmade down by the scroll speed each playing frame, clamps it at 0, and shows it as
 * whole metres. The label is blank after arrival or on the title.
 */
using UnityEngine;
using UnityEngine.UI;

public class huranmadeScript : MonoBehaviour {
public static float huranmade=300f;

	void Start () {
	}
	
	void Update () {

if(titleScript.titleflg==0)
{
huranmade-=roukaScript.idouryou;
}

if(huranmade<0)
{
huranmade=0;
}

GetComponent<Text>().text="フランまであと:"+(int)huranmade+"m";

if(remiliaScript.toutyaku==1 || titleScript.titleflg==1)
{
GetComponent<Text>().text="";
}
	}
}
