/*
 * Converts values to and from the strings used for storage: bools as True/False, dates in
 * round-trip "O" form, everything else by ToString. Readers are lenient, turning null or
 * unparsable text into false or null, except ToInt, which throws.
 */
using System;
using System.Globalization;

namespace RALNONO.FundRaising.Helper
{
    public static class StorageHelper
    {
        /// <summary>
        /// Returns string representation of the <paramref name="value"/>.
        /// If the value is null and the <paramref name="treatNullAsEmpty"/> is true,
        /// then the funciton will return <see cref="string.Empty"/>; otherwise it'll return null.
        /// </summary>
        public static string ToString(object value, bool treatNullAsEmpty = false)
        {
            // The null default is chosen before the type checks, so only a null value returns it.
            string result = treatNullAsEmpty ? string.Empty : null;

            if (value != null)
            {
                if (value is bool boolean)
                {
                    result = boolean ? bool.TrueString : bool.FalseString;
                }
                else if (value is DateTime dateTime)
                {
                    result = ToString((DateTime?)dateTime);
                }
                else
                {
                    result = value.ToString();
                }
            }

            return result;
        }

        public static string ToString(DateTime? val)
        {
            if (val == null)
            {
                return null;
            }

            // The round-trip format keeps fractional seconds and the Kind offset, which
            // ToDateTime(string) restores by parsing with RoundtripKind.
            return val.Value.ToString("O");
        }

        public static bool ToBool(this string val)
        {
            if (val == null)
            {
                return false;
            }

            // bool.TryParse ignores case and surrounding whitespace; text such as "1" or "yes"
            // yields false rather than an error.
            if (bool.TryParse(val, out bool result))
            {
                return result;
            }

            return false;
        }

        public static bool ToBool(object val)
        {
            if (val == null)
            {
                return false;
            }
            else
            {
                return ToBool(val.ToString());
            }
        }

        public static int ToInt(object val)
        {
            // A null value throws NullReferenceException here before any parsing. Text like "3.5"
            // fails TryParse and becomes an ArgumentException.
            if (!int.TryParse(val.ToString(), out int iVal))
            {
                throw new ArgumentException("Value expected to be int");
            }

            return iVal;
        }

        public static DateTime? ToDateTime(this string val)
        {
            if (val == null)
            {
                return null;
            }

            if (!DateTime.TryParse(val, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out DateTime result))
            {
                return null;
            }

            return result;
        }

        /// <summary>
        /// object is straight from Json, best guess on how to convert
        /// </summary>
        public static DateTime? ToDateTime(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // A boxed DateTime is returned as is. Anything else goes through its text, so
            // unparsable values end as null.
            if (obj is DateTime dateTime)
            {
                return dateTime;
            }

            return ToDateTime(obj.ToString());
        }
    }
}
