// Stand-in for MvvmCross.Exceptions.MvxExceptionExtensions.ToLongString (used by the app's Android
// services): an exception's type, message and stack, with its inner exceptions.
using System;
using System.Text;

namespace MvvmCross.Exceptions
{
    public static class MvxExceptionExtensions
    {
        public static string ToLongString(this Exception exception)
        {
            if (exception == null)
                return "null exception";
            var sb = new StringBuilder();
            for (var e = exception; e != null; e = e.InnerException)
            {
                if (sb.Length > 0)
                    sb.AppendLine().Append("InnerException: ");
                sb.Append(e.GetType().Name).Append(": ").Append(e.Message).AppendLine().Append(e.StackTrace);
            }
            return sb.ToString();
        }
    }
}
