/*
 * Checks the three generic operators with NUnit on int arrays and doubles, pinning how each treats
 * equal and unequal arrays, NaN and arrays of different lengths.
 */
using System;
using NUnit.Framework;
using static Comparers.GenericOperators;

public class GenericOperatorsTests
{
    [Test]
    public void FastEquality()
    {
        Assert.IsTrue(FastEquality<int[]>.Invoke(new[] { 1, 2 }, new[] { 1, 2 }));
        Assert.IsFalse(FastEquality<int[]>.Invoke(new[] { 1, 2 }, new[] { 1, 3 }));
        // Expects NaN to be unequal to itself here, unlike the structural equality check below.
        Assert.IsFalse(FastEquality<double>.Invoke(double.NaN, double.NaN));
    }

    [Test]
    public void StructuralEquality()
    {
        Assert.IsTrue(StructuralEquality<int[]>.Invoke(new[] { 1, 2 }, new[] { 1, 2 }));
        Assert.IsFalse(StructuralEquality<int[]>.Invoke(new[] { 1, 2 }, new[] { 1, 3 }));
        Assert.IsTrue(StructuralEquality<double>.Invoke(double.NaN, double.NaN));
    }

    [Test]
    public void StructuralComparison()
    {
        Assert.Negative(StructuralComparison<int[]>.Invoke(new[] { 1, 2 }, new[] { 1, 3 }));
        Assert.Zero(StructuralComparison<int[]>.Invoke(new[] { 1, 2 }, new[] { 1, 2 }));
        Assert.Positive(StructuralComparison<int[]>.Invoke(new[] { 1, 3 }, new[] { 1, 2 }));
        // Arrays of unequal length are expected to throw rather than be ordered by length.
        Assert.Throws<ArgumentException>(() => StructuralComparison<int[]>.Invoke(new[] { 1 }, new[] { 1, 2 }));
    }
}
