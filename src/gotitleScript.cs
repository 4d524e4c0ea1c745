/*
 * Shows a return button after a loss, a boss defeat or a game over. Pressing it resets the shared
 * game state and returns to the title.
 */
using UnityEngine;

public class gotitleScript : MonoBehaviour {

	void Start () {
	}
	
	void Update () {
if(remiliaScript.loseflg==1 || huranlifeScript.fillamount==0 || remiliaScript.gameoverflg==1)
{
GetComponent<RectTransform>().localScale=new Vector3(1,1,1);
}else
{
GetComponent<RectTransform>().localScale=new Vector3(0,0,0);
}
	}

public void gotitlePush()
{
// Defeating the boss on the highest unlocked stage raises maxstage and saves it under the "score"
// PlayerPrefs key.
if(titleScript.stagelevel==titleScript.maxstage && remiliaScript.loseflg==0 && huranlifeScript.fillamount==0)
{
titleScript.maxstage++;
PlayerPrefs.SetInt("score",titleScript.maxstage);
PlayerPrefs.Save();
}


cameraScript.battlemode=0;
remiliaScript.loseflg=0;
huranlifeScript.fillamount=1;
titleScript.titleflg=1;
hpmidoriScript.remiliahp=1f;
roukaScript.idouryou=0.61f;
remiliaScript.gameoverflg=0;
huranmadeScript.huranmade=300f;
roukaScript.euz=-0.2f;
remiliaScript.toutyaku=0;
kunaiScript.euz=-50.5f;
akakunaiScript.akaeuz=1.42f;
akakunaiScript.akaeuy=0.21f;
cameraScript.keika=0;
}
}
