/*
 * Returns bytes the managed heap currently holds, without forcing a collection.
 */
using System;

public class GJUtils
{
    public static long GetFreeMemory()
    {
        return GC.GetTotalMemory(false);
    }
}
