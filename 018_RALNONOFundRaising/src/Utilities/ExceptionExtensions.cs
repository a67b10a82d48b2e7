/*
 * Adds an extension that walks an exception and its InnerException chain, outermost first, and
 * writes each one's type, message and stack trace as a block ending in a blank line.
 */
using System;
using System.Text;

namespace RALNONO.FundRaising.Utilities
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Combines exception messages and stack information
        /// into a meaningful overview.
        /// </summary>
        public static string ToMessageAndCompleteStacktrace(this Exception exception)
        {
            var e = exception;
            var builder = new StringBuilder();

            for (; e != null; e = e.InnerException)
            {
                builder.AppendLine("Exception type: " + e.GetType().FullName);
                builder.AppendLine("Message       : " + e.Message);
                builder.AppendLine("Stacktrace:");
                // An exception that was never thrown has a null StackTrace, which writes an empty
                // line.
                builder.AppendLine(e.StackTrace);
                builder.AppendLine();
            }

            return builder.ToString();
        }
    }
}
