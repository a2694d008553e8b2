/*
 * Reads numbers from a string-keyed object table, returning the given default only when the key is
 * missing.
 */
using System;
using System.Collections.Generic;

namespace UniSeks.Utilities
{
    public static class DictionaryExtensions
    {
        public static int GetInt(this Dictionary<string, object> table, string key, int def = 0)
        {
            object value;
            // Convert rounds half to even, so 2.5 gives 2; non-numeric values throw.
            return table.TryGetValue(key, out value) ? Convert.ToInt32(value) : def;
        }
        public static float GetFloat(this Dictionary<string, object> table, string key, float def = 0)
        {
            object value;
            return table.TryGetValue(key, out value) ? Convert.ToSingle(value) : def;
        }
    }
}
