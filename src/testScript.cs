using UnityEngine;
using UnityEngine.UI;

public class testScript : MonoBehaviour {
    
	// Use this for initialization
	void Start () {
	    
	}
	
	// Update is called once per frame
	void Update () {
        // Debug readout of the dodge timer and the boss attack flag.
        GetComponent<Text>().text = "kaihimuteki=" + kaihiScript.kaihimuteki + "、フランの攻撃＝" + huranScript.hurankougeki;
	}
}
