/*
 * Each frame this clears the Text and, while serihuflg and GyarariScript.gyarariflg are both 1,
 * writes the line for GyarariScript.gyararipage from 1 to 10. Each page has its own line, which is
 * replaced by an unlock hint naming the stage to clear while titleScript.maxstage is below that
 * page's threshold. The thresholds match the visibility checks in rawimage1s and r2s through r10s,
 * so a page's image and its text unlock together.
 */
using UnityEngine;
using UnityEngine.UI;

public class remiriathink : MonoBehaviour {
    /// <summary>
    /// Public static switch, default 1; any other value leaves the text blank on every page.
    /// </summary>
    public static int serihuflg = 1;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Clearing first leaves the text empty outside the gallery or on a page number outside 1
        // to 10.
        GetComponent<Text>().text = string.Empty;	

        if(serihuflg==1&&GyarariScript.gyarariflg==1)
        {
            // Thresholds rise by 5 per page: page 1 needs maxstage at least 6, page 2 at least 11.
            // Example: maxstage 8 on page 2 fails 8 < 11 and shows the stage 10 hint.
            if (GyarariScript.gyararipage == 1)
            {
                GetComponent<Text>().text = "レミリア「ほう・・・向かってくるのか・・・」";
                if(titleScript.maxstage<6)
                {
                    GetComponent<Text>().text = "レミリア「STAGE5をクリアで解禁されるわ」";
                }
            }
            if (GyarariScript.gyararipage == 2)
            {
                GetComponent<Text>().text = "レミリア「逃げずにこのレミリアに近づいてくるのか・・・」";
                if (titleScript.maxstage < 11)
                {
                    GetComponent<Text>().text = "レミリア「STAGE10をクリアで解禁されるわ」";
                }
            }
            if (GyarariScript.gyararipage == 3)
            {
                GetComponent<Text>().text = "レミリア「やめて」";
                if (titleScript.maxstage < 16)
                {
                    GetComponent<Text>().text = "レミリア「STAGE15をクリアで解禁されるわ」";
                }
            }
            if (GyarariScript.gyararipage == 4)
            {
                GetComponent<Text>().text = "レミリア「よかろう、やってみろ。このレミリアに対して！」";
                if (titleScript.maxstage < 21)
                {
                    GetComponent<Text>().text = "レミリア「STAGE20をクリアで解禁されるわ」";
                }
            }
            if (GyarariScript.gyararipage == 5)
            {
                GetComponent<Text>().text = "フラン「調子に乗るな！」";
                if (titleScript.maxstage < 26)
                {
                    GetComponent<Text>().text = "レミリア「STAGE25をクリアで解禁されるわ」";
                }
            }
            if (GyarariScript.gyararipage == 6)
            {
                GetComponent<Text>().text = "レミリア「フランなんか怖くねぇ！いつでもかかってこい！」";
                if (titleScript.maxstage < 31)
                {
                    GetComponent<Text>().text = "レミリア「STAGE30をクリアで解禁されるわ」";
                }
            }
            if (GyarariScript.gyararipage == 7)
            {
                GetComponent<Text>().text = "レミリア「隙ありだ！」";
                if (titleScript.maxstage < 36)
                {
                    GetComponent<Text>().text = "レミリア「STAGE35をクリアで解禁されるわ」";
                }
            }
            if (GyarariScript.gyararipage == 8)
            {
                GetComponent<Text>().text = "フラン「残念、後ろだ」";
                if (titleScript.maxstage < 41)
                {
                    GetComponent<Text>().text = "レミリア「STAGE40をクリアで解禁されるわ」";
                }
            }
            if (GyarariScript.gyararipage == 9)
            {
                GetComponent<Text>().text = "レミリア「たとえ１対４だろうと、諦める訳にはいかない！」";
                if (titleScript.maxstage < 46)
                {
                    GetComponent<Text>().text = "レミリア「STAGE45をクリアで解禁されるわ」";
                }
            }
            // The final page shows its closing line only once maxstage reaches 50.
            if (GyarariScript.gyararipage == 10)
            {
                GetComponent<Text>().text = "レミリアの戦いはこれからだ！次回作にご期待ください！";
                if (titleScript.maxstage<50)
                {
                    GetComponent<Text>().text = "レミリア「STAGE50をクリアで解禁されるわ」";
                }
            }
        }
    }
}
