/*
 * Shows fillamount as the image fill during battle and clamps it at 0. It also lowers heruryou as
 * the stage rises.
 */
using UnityEngine;
using UnityEngine.UI;

public class huranlifeScript : MonoBehaviour {
public static float heruryou=0.01f;
public static float fillamount=1;

	void Start () {
	}
	
	void Update () {


// Later thresholds overwrite earlier ones, so stage 12 ends at 0.00766667. heruryou is never
// raised here, so a later lower stage keeps the smaller value.
if(titleScript.stagelevel>2)
{
heruryou=0.00966667f;
}


if(titleScript.stagelevel>5)
{
heruryou=0.00866667f;
}

if(titleScript.stagelevel>10)
{
heruryou=0.00766667f;
}

if(titleScript.stagelevel>15)
{
heruryou=0.00666667f;
}

if(titleScript.stagelevel>20)
{
heruryou=0.00566667f;
}

if(titleScript.stagelevel>25)
{
heruryou=0.00466667f;
}

if(titleScript.stagelevel>30)
{
heruryou=0.00366667f;
}

if(titleScript.stagelevel>35)
{
heruryou=0.00266667f;
}

if(titleScript.stagelevel>40)
{
heruryou=0.00166667f;
}

if(titleScript.stagelevel>45)
{
heruryou=0.00066667f;
}



if(cameraScript.battlemode==1)
{
GetComponent<RectTransform>().localScale=new Vector3(1,1,1);
}else
{
GetComponent<RectTransform>().localScale=new Vector3(0,0,0);
}

GetComponent<Image>().fillAmount=fillamount;

if(fillamount<0)
{
fillamount=0;
}
	}
}
