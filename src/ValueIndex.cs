/*
 * Maps string keys to unsigned integers, next to a separate entries object.
 */
using System.Collections.Generic;

public class ValueIndex
{
    private readonly Dictionary<string, uint> indexByKey;
    private ValueIndexEntries entries;
}
