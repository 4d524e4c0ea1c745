/*
 * Shows "STAGE" followed by titleScript.stagelevel, for example "STAGE12", refreshed every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class titlemojiScript : MonoBehaviour {
	
    void Start () {
	
	}
	
	
	void Update () {
		GetComponent<Text>().text="STAGE"+titleScript.stagelevel;
	}
}
