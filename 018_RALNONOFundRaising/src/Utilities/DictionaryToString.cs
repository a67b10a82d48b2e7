/*
 * A string-keyed dictionary whose ToString lists its entries, e.g. a='1';b='2'.
 */
using System.Collections.Generic;
using System.Linq;

namespace RALNONO.FundRaising.Utilities
{
    public class DictionaryToString<T> : Dictionary<string, T>
    {
        public override string ToString()
        {
            return string.Join(";", this.Select(p => $"{p.Key}='{p.Value}'"));
        }
    }
}
