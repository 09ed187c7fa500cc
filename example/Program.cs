/*
 * Prints FastEquality, StructuralEquality and StructuralComparison results for the array [1,2]
 * against an equal array and against one differing in its second element.
 */
using System;
using static Comparers.GenericOperators;

int[] x = { 1, 2 };
foreach (var y in new[] { new[] { 1, 2 }, new[] { 1, 3 } })
{
    var pair = $"[1,2] vs [{string.Join(",", y)}]";
    Console.WriteLine($"FastEquality {pair}: {FastEquality<int[]>.Invoke(x, y)}");
    Console.WriteLine($"StructuralEquality {pair}: {StructuralEquality<int[]>.Invoke(x, y)}");
    Console.WriteLine($"StructuralComparison {pair}: {StructuralComparison<int[]>.Invoke(x, y)}");
}
