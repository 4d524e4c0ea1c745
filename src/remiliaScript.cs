/*
 * Sets this object's Animator parameters each frame from static flags shared with huranScript,
 * kaihiScript, roukaScript, kunaiScript, akakunaiScript, huranlifeScript and titleScript. A hit
 * sets gameoverflg when kunaiScript.euz or akakunaiScript.akaeuz reaches 0 while muteki sits in
 * the matching window. Update then counts down the muteki, yuuyo and oraora timers. The public
 * methods start oraora, lower the opponent's fill amount, play the cached sound or set humikiri.
 */
using UnityEngine;

public class remiliaScript : MonoBehaviour {
    public static AudioSource audioSource;
    /// <summary>
    /// Set to 1.0 on click and lowered by 0.04 per frame to 0; after a click, the akakunai window
    /// from 1.0 down to 0.28 lasts about 19 frames, and the kunai check needs it back at 0, about
    /// 25 frames.
    /// </summary>
    public static float muteki;
    public static int gameoverflg;
    /// <summary>
    /// Retry sets this to 80; both hit checks are skipped until it counts down to 0, one per frame.
    /// </summary>
    public static int yuuyo;
    public static int toutyaku;
    /// <summary>
    /// Oraoraoraora sets this to 4, so battle state 2 is chosen for the next few frames.
    /// </summary>
    public static int oraora;
    public static int endflg;
    public static float engihantei;
    public static int loseflg;
    public static int husitori;
    public static int humikiri;


    void Start()
    {
        // Stored statically so remikoukaon and other scripts can play it; remikoukaon needs Start
        // to have run first.
        audioSource = GetComponent<AudioSource>();
    }

    void Update()
    {

        // One-shot request: the trigger fires once and the flag is consumed.
        if(husitori==1)
        {
            GetComponent<Animator>().SetTrigger("husitori");
            husitori = 0;
        }




        // Any nonzero kaihimuteki suppresses yarareta here and sets kaihi below.
        if (huranScript.hurankougeki == 1&&kaihiScript.kaihimuteki==0f)
        {
            GetComponent<Animator>().SetInteger("yarareta",1);
        }
        else
        {
            GetComponent<Animator>().SetInteger("yarareta", 0);
        }

        if(kaihiScript.kaihimuteki==0f)
        {
            GetComponent<Animator>().SetInteger("kaihi", 0);
        }
        else
        {
            GetComponent<Animator>().SetInteger("kaihi", 1);
        }

        // The exact float test works because roukaScript clamps euz to exactly 18.7 at the end;
        // toutyaku latches to 1 and nothing here clears it.
        if (roukaScript.euz == 18.7f)
        {
            toutyaku = 1;
            // While oraora is positive but kaihimuteki is nonzero, battle keeps its previous
            // value.
            if (oraora > 0)
            {
                if (kaihiScript.kaihimuteki == 0f)
                {
                    GetComponent<Animator>().SetInteger("battle", 2);
                }
            }
            else
            {
                GetComponent<Animator>().SetInteger("battle", 1);
            }
        }

        // Clicks cap muteki at 1.0, so only the retry value of 1.3 from yarinaosiScript passes
        // this test, clearing the hit poses after a retry.
        if (muteki > 1.1f)
        {
            GetComponent<Animator>().SetInteger("bitan", 0);
            GetComponent<Animator>().SetInteger("butukari", 0);
        }

        // Requiring gameoverflg 0 lets only the first hit count until retry clears it.
        if (kunaiScript.euz >= 0f && muteki == 0f && gameoverflg == 0&&yuuyo==0)
        {
            GetComponent<Animator>().SetInteger("bitan", 1);
            kunaiScript.audioSource.Play();
            gameoverflg = 1;
        }

        if (akakunaiScript.akaeuz >= 0f && 0.25f <= muteki && muteki <= 1f && gameoverflg == 0&&yuuyo==0)
        {
            akakunaiScript.audioSource.Play();
            GetComponent<Animator>().SetInteger("butukari", 1);
            gameoverflg = 1;
        }

        // On the title, butukari here and yarareta and bitan further down are reset, so no hit
        // pose carries over.
        if (titleScript.titleflg == 1)
        {
            GetComponent<Animator>().SetInteger("butukari", 0);
        }

        if (titleScript.titleflg == 1)
        {
            GetComponent<Animator>().SetInteger("titleflg",1);
        }
        else
        {
            GetComponent<Animator>().SetInteger("titleflg", 0);
        }

        // The decay runs before the click check, so a click leaves muteki at exactly 1.0 for the
        // next frame's hit checks.
        muteki -= 0.04f;

        if (Input.GetMouseButtonDown(0))
        {
            GetComponent<Animator>().SetInteger("jump", 1);
            muteki = 1.0f;
        }
        else
        {
            GetComponent<Animator>().SetInteger("jump", 0);
        }

        if (muteki < 0f)
        {
            muteki = 0f;
        }

        // From the retry value of 80, this reaches 0 after 80 frames.
        yuuyo--;

        if (yuuyo < 0)
        {
            yuuyo = 0;
        }

        oraora--;
        if(oraora<0)
        {
            oraora = 0;
        }

        // Exact 0 ends the battle; Oraaa lowers fillamount by heruryou per call.
        if (huranlifeScript.fillamount == 0f)
        {
            GetComponent<Animator>().SetInteger("battle", 0);
            GetComponent<Animator>().SetInteger("yarareta", 0);
            GetComponent<Animator>().SetInteger("endflg", 1);
        }
        else
        {
            GetComponent<Animator>().SetInteger("endflg", 0);
        }

        // loseflg is never set in this class; when it is 1, battle ends and huranwin is set.
        if (loseflg == 1)
        {
            GetComponent<Animator>().SetInteger("battle", 0);
            GetComponent<Animator>().SetInteger("huranwin", 1);
        }
        else
        {
            GetComponent<Animator>().SetInteger("huranwin", 0);
        }

        if (titleScript.titleflg == 1)
        {
            GetComponent<Animator>().SetInteger("yarareta", 0);
        }

        if (titleScript.titleflg == 1)
        {
            GetComponent<Animator>().SetInteger("bitan", 0);
        }

        if (titleScript.titleflg == 1)
        {
            GetComponent<Animator>().SetInteger("yarareta", 0);
        }
    }

    /// <summary>
    /// Has effect only once euz has reached the 18.7 end point.
    /// </summary>
    public void Oraoraoraora()
    {
        if(roukaScript.euz==18.70f)
        {
            oraora = 4;
        }
    }


    /// <summary>
    /// Damage applies only while cameraScript.battlemode is 1, and the hit sound plays only then.
    /// </summary>
    public void Oraaa()
    {
        if(cameraScript.battlemode==1)
        {
            huranlifeScript.fillamount -= huranlifeScript.heruryou;
            remikoukaon();
        }
    }

    public static void remikoukaon()
    {
        audioSource.Play();
    }

    /// <summary>
    /// Nothing in this class resets humikiri.
    /// </summary>
    public void humikirimasu()
    {
        humikiri = 1;
    }
}
