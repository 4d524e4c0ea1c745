using UnityEngine;
using UnityEngine.UI;

public class syouhaiScript : MonoBehaviour {

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        GetComponent<Text>().text = string.Empty;
        if(remiliaScript.loseflg==1)
        {
            GetComponent<Text>().text = "You lose.";
        }
        // Checked after the loss text, so a win overrides it if both hold in the same frame.
        if (huranlifeScript.fillamount == 0f)
        {
            GetComponent<Text>().text = "You win!";
        }
	}
}
