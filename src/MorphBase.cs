using UnityEngine;

public class MorphBase : MonoBehaviour {
	
	/// <summary>
	/// The morph's weight, which this kind of model keeps in the z of the morph object's
	/// localPosition.
	/// </summary>
	protected float GetWeight(Transform transform)
	{
		return transform.localPosition.z;
	}
}
