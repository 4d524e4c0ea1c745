/*
 * Shows a retry button after game over. On press, it may show an ad, then resets the shared run
 * state so roukaScript movement and remiliaScript hit checks restart.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class yarinaosiScript : MonoBehaviour {

	void Start () {
        Advertisement.Initialize("YOUR_GAME_ID", false);
    }

    void Update () {

        // The retry button appears on game over, whether or not an ad is ready.
        if(remiliaScript.gameoverflg==1)
        {
            GetComponent<RectTransform>().localScale = new Vector3(1f, 1f, 1f);
        }
        else
        {
            // A zero x scale hides the button even though y stays 1.
            GetComponent<RectTransform>().localScale = new Vector3(0f, 1f, 0f);
        }
    }

    /// <summary>
    /// The ad appears only when one is ready and the stage is above 1. Retry then resets muteki to
    /// 1.3, which passes remiliaScript's 1.1 test and clears the hit poses, and sets yuuyo to 80
    /// frames during which no hit registers.
    /// </summary>
    public void yarinaosiButtonPush()
    {
        if (Advertisement.IsReady() && titleScript.stagelevel > 1)
        {
            Advertisement.Show();
        }
        roukaScript.idouryou = 0.63f;
        remiliaScript.gameoverflg=0;
        remiliaScript.muteki= 1.3f;
        remiliaScript.yuuyo = 80;
    }
}
