/*
 * Shows a continue button after a loss. Pressing it may show an ad from stage 2, then refills
 * remiliahp, clears the loss flag, and raises both husitori one-shot flags.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class husiScript : MonoBehaviour {

	void Start () {
Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
		
	}
	
	void Update () {
if(remiliaScript.loseflg==1)
{
GetComponent<RectTransform>().localScale=new Vector3(1,1,1);
}else
{
GetComponent<RectTransform>().localScale=new Vector3(0,0,0);
}
	}
public void husiPush()
{
if (Advertisement.IsReady() && titleScript.stagelevel>1)
{
Advertisement.Show();
}

hpmidoriScript.remiliahp=1f;
remiliaScript.loseflg=0;
remiliaScript.husitori=1;
huranScript.husitori=1;
}
}
