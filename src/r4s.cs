/*
 * Shows this UI element at 1.05 scale only on gallery page 4 with gyarariflg 1, and only once
 * titleScript.maxstage is at least 21.
 */
using UnityEngine;

public class r4s : MonoBehaviour {
    void Start()
    {

    }

    void Update()
    {
        // Zero scale is the default each frame, so the element disappears as soon as any condition
        // stops holding.
        GetComponent<RectTransform>().localScale = new Vector3(0f, 0f, 0f);
        if (GyarariScript.gyarariflg == 1 && GyarariScript.gyararipage == 4)
        {
            GetComponent<RectTransform>().localScale = new Vector3(1.05f, 1.05f, 1.05f);
            if (titleScript.maxstage < 21)
            {
                GetComponent<RectTransform>().localScale = new Vector3(0f, 0f, 0f);
            }
        }
    }
}
