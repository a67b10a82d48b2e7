/*
 * Adds a string value computed by a factory. If computing or adding it throws, a second Add stores
 * the placeholder "Uknown" under the key.
 */
using System;
using RALNONO.FundRaising.Utilities;

namespace RALNONO.FundRaising.Services
{
    public class SafeDictionary : DictionaryToString<string>
    {
        public void AddSafe(string key, Func<string> value)
        {
            try
            {
                Add(key, value.Invoke());
            }
            catch
            {
                Add(key, "Uknown");
            }
        }
    }
}
