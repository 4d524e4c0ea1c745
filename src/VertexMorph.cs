/*
 * Adds this morph's per-vertex offsets, scaled by its weight, into a shared composite array, and
 * rebuilds the scaled offsets only when the weight changes.
 */
using UnityEngine;
using System.Linq;


[ExecuteInEditMode]
public class VertexMorph : MorphBase {
	
	public MorphManager.PanelType panel;
	
	public int[] indices;

	public Vector3[] values;
	float prev_weight_;
	Vector3[] values_cache_;
	
	public bool Compute (Vector3[] composite)
	{
		var is_updated = false;
		var weight = GetWeight(transform);
		// A null cache forces a rebuild on the first call; the return value reports whether a
		// rebuild happened, and indices needs at least as many entries as values.
		if(prev_weight_ != weight || values_cache_ == null){
			values_cache_ = values.Select(x=>x * weight).ToArray();
			prev_weight_ = weight;
			is_updated = true;
		}
		for(int i = 0, l = values_cache_.Length; i < l; i++)
		{
			composite[indices[i]] += values_cache_[i];
		}
		return is_updated;
	}
	
	
}
