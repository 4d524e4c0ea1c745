/*
 * Sets the camera each frame from static pose values: a fixed pose before arrival, then an intro
 * shot, a swing and a battle pose. Checks for boss defeat, title and loss run last and override
 * earlier poses.
 */
using UnityEngine;

public class cameraScript : MonoBehaviour {
public static float pox;
public static float poy;
public static float poz;

public static float eux;
public static float euy;
public static float euz;

public static int keika;
public static int battlemode;

	void Start () {
	}
	
	void Update () {
if(remiliaScript.toutyaku==1)
{
if(keika<57)
{
pox=-0.1568761f;
poy=1.143254f;
poz=-1.128228f;
eux=355.7376f;
euy=184.6066f;
euz=-4.022527f;
}
// From keika 58 the pose drifts each frame, with euy falling about 2.83, until euy drops below
// 43.14 and snaps to the end pose.
if(keika>57)
{
pox+=-0.00366663f;
poy+=-0.001450347f;
poz+=0.009247386f;

eux+=-0.06530600f;
euy+=-2.8292682f;
euz+=0.0391131f;

if(euy<43.14319f)
{
pox=-0.3402076f;
poy=1.070737f;
poz=-0.6658587f;
eux=352.4717f;
euy=43.14319f;
euz=-2.066872f;
}

if(battlemode==1)
{
pox=-0.626f;
poy=1.273f;
poz=0.218f;
eux=23.46591f;
euy=124.0882f;
euz=354.1814f;
}


if(keika>120 && Input.GetMouseButtonDown(0))
{
battlemode=1;

pox=-0.626f;
poy=1.273f;
poz=0.218f;
eux=23.46591f;
euy=124.0882f;
euz=354.1814f;
}
}

// keika counts frames but stalls at 57 until a mouse click, holding whatever pose was last set.
if(keika!=57)
{
keika++;
}

if(keika==57 && Input.GetMouseButtonDown(0))
{
keika++;
}

}else
{
pox=-0.8152761f;
poy=2.344357f;
poz=1.053689f;
eux=37.50628f;
euy=158.8233f;
euz=-2.529181f;
}




if(huranlifeScript.fillamount==0)
{
pox=0.506f;
poy=0.197f;
poz=-3.454f;
eux=356.4665f;
euy=333.2469f;
euz=354.6539f;
}

if(titleScript.titleflg==1)
{
pox=0.1746399f;
poy=1.051886f;
poz=1.987309f;
eux=3.8163922f;
euy=198.0138f;
euz=-2.877194f;
}

if(remiliaScript.loseflg==1)
{
pox=0.3004452f;
poy=0.4736993f;
poz=-2.47426f;
eux=1.054096f;
euy=6.852386f;
euz=354.663f;
}
transform.position=new Vector3(pox,poy,poz);
transform.eulerAngles=new Vector3(eux,euy,euz);
	}
}
