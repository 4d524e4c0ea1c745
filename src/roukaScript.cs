/*
 * Moves this object along local z by idouryou each frame while titleflg is 0, and publishes euz
 * for other scripts.
 */
using UnityEngine;

public class roukaScript : MonoBehaviour {

    float eux;
    float euy;
    public static float euz = -0.2f;
    public static float idouryou = 0.61f;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // The exact 18.7 clamp lets other scripts test euz == 18.7; the -9999 values push both
        // kunai positions below remiliaScript's 0 hit threshold.
        if(euz>=18.7f)
        {
            euz = 18.7f;
            idouryou = 0f;
            akakunaiScript.akaeuz = -9999;
            kunaiScript.euz = -9999;
        }

        if(titleScript.titleflg==0)
        {
        euz += idouryou;
        }
        transform.localPosition = new Vector3(eux, euy, euz);

        // While huranmade is positive, passing 7.01 wraps euz back to -20.3.
        if(euz>=7.01f&&huranmadeScript.huranmade>0f)
        {
            euz = -20.3f;
        }
        // After game over, the speed drops 0.02 per frame; from 0.61 it reaches the 0 clamp in
        // about 31 frames.
        if(remiliaScript.gameoverflg==1)
        {
            idouryou -= 0.02f;
        }
        if(idouryou<0f)
        {
            idouryou = 0f;
        }
    }
}
