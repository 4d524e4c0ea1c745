/*
 * Mutes this AudioSource once roukaScript.euz is exactly 18.7 and otherwise sets its volume to
 * 0.338. The RectTransform is shown only while kaihiScript.kaihimuteki is positive.
 */
using UnityEngine;

public class tateScript : MonoBehaviour {

    public static AudioSource audioSource;


    void Start()
    {
        // Stored statically so other scripts can reach this source.
        audioSource = GetComponent<AudioSource>();
    }

    void Update () {

        if(roukaScript.euz==18.7f)
        {
            audioSource.volume = 0f;
        }
        else
        {
            audioSource.volume = 0.338f;
        }

		if(kaihiScript.kaihimuteki>0f)
        {
            GetComponent<RectTransform>().localScale = new Vector3(1f, 1f, 1f);
        }
        else
        {
            GetComponent<RectTransform>().localScale = new Vector3(0f, 0f, 0f);
        }
	}
}
