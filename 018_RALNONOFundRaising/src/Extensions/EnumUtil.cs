/*
 * Lists every value of enum T as a List; a non-enum T makes Enum.GetValues throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALNONO.FundRaising.Extensions
{
    public static class EnumUtil
    {
        public static List<T> GetValues<T>()
        {
            return Enum.GetValues(typeof(T))
                       .OfType<T>()
                       .ToList();
        }
    }
}
