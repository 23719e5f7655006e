/*
 * Serializable value type that stores a length with an array of 32-bit words; its instance fields
 * can only be set in a constructor.
 */
using System;

[Serializable]
internal struct BitVector
{
    private readonly int length;
    private readonly uint[] words;
    private static readonly BitVector first;
    private static readonly BitVector second;
    private static readonly BitVector third;
    private static readonly BitVector fourth;
}
