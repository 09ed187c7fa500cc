/*
 * Provides three generic helpers that decide whether two values of type T are equal, or how they
 * order. One uses F#'s generic equality comparer for T; the other two use the System.Collections
 * structural comparers, which compare arrays and other structural values element by element. They
 * share no state and need no call order.
 */
namespace Comparers
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    using Microsoft.FSharp.Core;

    internal static class GenericOperators
    {

        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [SpecialName]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal static class FastEquality<T>
        {

            internal static Boolean Invoke(T x, T y)
            {
                // The comparer is picked from a table by T, so equality follows F# rules for that
                // type.
                return Microsoft.FSharp.Core.LanguagePrimitives.FastGenericEqualityComparerFromTable<
                    T>().Equals(x, y);
            }
        }

        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [SpecialName]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal static class StructuralEquality<T>
        {

            internal static Boolean Invoke(T x, T y)
            {
                return StructuralComparisons.StructuralEqualityComparer.Equals(x, y);
            }
        }

        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [SpecialName]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal static class StructuralComparison<T>
        {

            internal static Int32 Invoke(T x, T y)
            {
                // The result's sign gives the order: for arrays {1,2} and {1,3} it is negative,
                // because 2 is less than 3.
                return StructuralComparisons.StructuralComparer.Compare(x, y);
            }
        }
    }
}
