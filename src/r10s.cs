/*
 * Each frame this UI element is scaled to 1.05 only when gyarariflg is 1, gyararipage is 10 and
 * titleScript.maxstage is at least 50.
 */
using UnityEngine;

public class r10s : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
		// Resetting to zero first leaves the element hidden whenever a check below fails.
		GetComponent<RectTransform> ().localScale = new Vector3 (0f, 0f, 0f);
		if(GyarariScript.gyarariflg == 1&&GyarariScript.gyararipage == 10)
		{
			GetComponent<RectTransform> ().localScale = new Vector3 (1.05f, 1.05f, 1.05f);
			if(titleScript.maxstage<50)
			{
				GetComponent<RectTransform> ().localScale = new Vector3 (0f, 0f, 0f);
			}
		}
	}
}
