/*
 * Adds merge helpers to Dictionary. AddRange copies entries from another dictionary but keeps any
 * key already present, while AddOrReplace lets the new value win.
 */
using System;
using System.Collections.Generic;

namespace RALNONO.FundRaising.Extensions
{
    public static class DictionaryExtension
    {
        public static void AddRange<TKey, TValue>(
            this Dictionary<TKey, TValue> sourceDictionary,
            Dictionary<TKey, TValue> collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("Empty collection");
            }

            foreach (var item in collection)
            {
                // Existing keys win: merging {a:1} into {a:0} leaves a mapped to 0.
                if (!sourceDictionary.ContainsKey(item.Key))
                {
                    sourceDictionary.Add(item.Key, item.Value);
                }
            }
        }

        public static void AddOrReplace<TKey, TValue>(
           this Dictionary<TKey, TValue> dictionary,
           TKey key,
           TValue value)
        {
            // Remove followed by Add gives the same result as indexer assignment.
            if (dictionary.ContainsKey(key))
            {
                dictionary.Remove(key);
            }

            dictionary.Add(key, value);
        }
    }
}
