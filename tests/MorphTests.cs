/*
 * Tests two scripts on bare GameObjects from the stubbed engine, with no Scene. Morph stores the
 * weight in the z of the object's local position, where MorphBase.GetWeight reads it, and Equal
 * compares vectors component by component, exactly.
 */
using UnityEngine;
using Xunit;

public class MorphTests
{
    static VertexMorph Morph(float weight, int[] indices, params Vector3[] values)
    {
        var morph = new GameObject("morph", typeof(VertexMorph)).GetComponent<VertexMorph>();
        morph.transform.localPosition = new Vector3(0, 0, weight);
        morph.indices = indices;
        morph.values = values;
        return morph;
    }

    static void Equal(Vector3 expected, Vector3 actual) => Assert.Equal((expected.x, expected.y, expected.z), (actual.x, actual.y, actual.z));

    [Fact]
    public void VertexMorphAddsItsWeightedValuesAtItsIndices()
    {
        var composite = new Vector3[3];
        var morph = Morph(0, new[] { 2, 0 }, new Vector3(1, 2, 3), new Vector3(4, 0, 0));
        // At weight 0, Compute still returns true and leaves composite[2] at zero.
        Assert.True(morph.Compute(composite));
        Equal(new Vector3(0, 0, 0), composite[2]);

        morph.transform.localPosition = new Vector3(0, 0, 0.5f);
        Assert.True(morph.Compute(composite));
        // A second morph at weight 1 adds into the same array, and calling the first morph again
        // at an unchanged weight returns false.
        Assert.True(Morph(1, new[] { 2 }, new Vector3(0, 0, 10)).Compute(composite));
        Assert.False(morph.Compute(composite));
        Equal(new Vector3(1, 2, 13), composite[2]);
        Equal(new Vector3(4, 0, 0), composite[0]);
        Equal(new Vector3(0, 0, 0), composite[1]);
    }

    [Fact]
    public void PhysicsManagerStartDropsTheBoneList()
    {
        var manager = new GameObject("physics", typeof(PhysicsManager)).GetComponent<PhysicsManager>();
        manager.connect_bone_list = new[] { new PhysicsManager.ConnectBone(new GameObject("joint"), new GameObject("parent")) };
        // Start is called directly, once, as the scene does.
        manager.Start();
        Assert.Null(manager.connect_bone_list);
    }
}
