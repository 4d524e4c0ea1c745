/*
 * Holds stage-select state shared by other scripts: titleflg, stagelevel, and maxstage, which is
 * read from the PlayerPrefs key "score" and gates both stage selection and gallery pages. Update
 * shows this panel only while titleflg is 1 and the gallery is closed. uePush and sitaPush step
 * stagelevel up and down. titlePush sets huranmadeScript.huranmade for the chosen stage, then
 * clears titleflg to start a run, which roukaScript waits on before moving.
 */
using UnityEngine;

public class titleScript : MonoBehaviour {
	/// <summary>
	/// Starts at 1 so the game opens on the title; titlePush sets it to 0, and nothing in this
	/// class sets it back.
	/// </summary>
	public static int titleflg = 1;
	/// <summary>
	/// Read by titlemojiScript for display and by yarinaosiScript, which shows an ad only above
	/// stage 1.
	/// </summary>
	public static int stagelevel = 1;
    public static int maxstage = 1;

    void Start () {
        // A missing key yields 1, so uePush then cannot move past stage 1.
        maxstage = PlayerPrefs.GetInt("score", 1);
    }

	void Update () {
		if (titleflg == 1) 
		{
			GetComponent<RectTransform> ().localScale=new Vector3(1f,1f,1f);
        }
		else 
		{
			GetComponent<RectTransform> ().localScale=new Vector3(0f,0f,0f);
        }

        // Checked after the titleflg branch so an open gallery hides the panel even on the title.
        if(GyarariScript.gyarariflg==1)
        {
            GetComponent<RectTransform>().localScale = new Vector3(0f, 0f, 0f);
        }
	}
	/// <summary>
	/// Stage sets run length huranmade: 300 to 600 in steps of 50 up to stage 7, then 660, 680,
	/// 700, then +20 per stage to 1500 at stage 50; any other stage leaves the previous value.
	/// </summary>
	public void titlePush(){
		// Every block is tested, but only the one equal to stagelevel writes. Example: stagelevel
		// 12 sets huranmade to 740.
		if (stagelevel == 1) {
			huranmadeScript.huranmade=300;
		}
		if (stagelevel == 2) {
			huranmadeScript.huranmade=350;
		}
		if (stagelevel == 3) {
			huranmadeScript.huranmade=400;
		}						
		if (stagelevel == 4) {
			huranmadeScript.huranmade=450;
		}		
		if (stagelevel == 5) {
			huranmadeScript.huranmade=500;
		}		
		if (stagelevel == 6) {
			huranmadeScript.huranmade=550;
		}		
		if (stagelevel == 7) {
			huranmadeScript.huranmade=600;
		}		
		if (stagelevel == 8) {
			huranmadeScript.huranmade=660;
		}		
		if (stagelevel == 9) {
			huranmadeScript.huranmade=680;
		}		
		if (stagelevel == 10) {
			huranmadeScript.huranmade=700;
		}
		if (stagelevel == 11) {
            huranmadeScript.huranmade = 720;
		}
		if (stagelevel == 12) {
            huranmadeScript.huranmade = 740;
		}
		if (stagelevel == 13) {
            huranmadeScript.huranmade = 760;
		}						
		if (stagelevel == 14) {
            huranmadeScript.huranmade = 780;
		}		
		if (stagelevel == 15) {
            huranmadeScript.huranmade = 800;
		}		
		if (stagelevel == 16) {
            huranmadeScript.huranmade = 820;
		}		
		if (stagelevel == 17) {
            huranmadeScript.huranmade = 840;
		}		
		if (stagelevel == 18) {
            huranmadeScript.huranmade = 860;
		}		
		if (stagelevel == 19) {
            huranmadeScript.huranmade = 880;
		}		
		if (stagelevel == 20) {
            huranmadeScript.huranmade = 900;
        }
        if (stagelevel == 21)
        {
            huranmadeScript.huranmade = 920;
        }
        if (stagelevel == 22)
        {
            huranmadeScript.huranmade = 940;
        }
        if (stagelevel == 23)
        {
            huranmadeScript.huranmade = 960;
        }
        if (stagelevel == 24)
        {
            huranmadeScript.huranmade = 980;
        }
        if (stagelevel == 25)
        {
            huranmadeScript.huranmade = 1000;
        }
        if (stagelevel == 26)
        {
            huranmadeScript.huranmade = 1020;
        }
        if (stagelevel == 27)
        {
            huranmadeScript.huranmade = 1040;
        }
        if (stagelevel == 28)
        {
            huranmadeScript.huranmade = 1060;
        }
        if (stagelevel == 29)
        {
            huranmadeScript.huranmade = 1080;
        }
        if (stagelevel == 30)
        {
            huranmadeScript.huranmade = 1100;
        }
        if (stagelevel == 31)
        {
            huranmadeScript.huranmade = 1120;
        }
        if (stagelevel == 32)
        {
            huranmadeScript.huranmade = 1140;
        }
        if (stagelevel == 33)
        {
            huranmadeScript.huranmade = 1160;
        }
        if (stagelevel == 34)
        {
            huranmadeScript.huranmade = 1180;
        }
        if (stagelevel == 35)
        {
            huranmadeScript.huranmade = 1200;
        }
        if (stagelevel == 36)
        {
            huranmadeScript.huranmade = 1220;
        }
        if (stagelevel == 37)
        {
            huranmadeScript.huranmade = 1240;
        }
        if (stagelevel == 38)
        {
            huranmadeScript.huranmade = 1260;
        }
        if (stagelevel == 39)
        {
            huranmadeScript.huranmade = 1280;
        }
        if (stagelevel == 40)
        {
            huranmadeScript.huranmade = 1300;
        }
        if (stagelevel == 41)
        {
            huranmadeScript.huranmade = 1320;
        }
        if (stagelevel == 42)
        {
            huranmadeScript.huranmade = 1340;
        }
        if (stagelevel == 43)
        {
            huranmadeScript.huranmade = 1360;
        }
        if (stagelevel == 44)
        {
            huranmadeScript.huranmade = 1380;
        }
        if (stagelevel == 45)
        {
            huranmadeScript.huranmade = 1400;
        }
        if (stagelevel == 46)
        {
            huranmadeScript.huranmade = 1420;
        }
        if (stagelevel == 47)
        {
            huranmadeScript.huranmade = 1440;
        }
        if (stagelevel == 48)
        {
            huranmadeScript.huranmade = 1460;
        }
        if (stagelevel == 49)
        {
            huranmadeScript.huranmade = 1480;
        }
        if (stagelevel == 50)
        {
            huranmadeScript.huranmade = 1500;
        }
        // Set last, after huranmade, so the run starts with its length in place; roukaScript
        // starts adding idouryou and this panel hides on the next Update.
        titleflg = 0;
	}	
	public void uePush(){
		// Example: with maxstage 3, presses take stagelevel 1, 2, 3 and then stop; at 50 it stops
		// whatever maxstage is.
		if(stagelevel!=50&&stagelevel!=maxstage){
			stagelevel += 1;
		}
	}	
	public void sitaPush(){
		// The floor is 1, so a press at stage 1 does nothing.
		if(stagelevel!=1){
			stagelevel -= 1;
		}
	}
}
