/*
 * Keeps a serializable list of joint and parent GameObject pairs, which Start clears to null when
 * the component starts.
 */
using UnityEngine;

public class PhysicsManager : MonoBehaviour {

	public ConnectBone[] connect_bone_list = null;

	[System.Serializable]
	public class ConnectBone{
		public GameObject joint;
		public GameObject parent;

		public ConnectBone(GameObject j = null, GameObject p = null){
			joint = j;
			parent = p;
		}
	}

	public void Start(){
		connect_bone_list = null;
	}
}
