/*
 * Exception signalling that loading events failed. It offers the usual empty, message, and
 * message-with-inner-exception constructors.
 */
using System;

namespace RALNONO.FundRaising
{
    public class LoadEventsFailedException : Exception
    {
        public LoadEventsFailedException()
        {
        }

        public LoadEventsFailedException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public LoadEventsFailedException(string message) : base(message)
        {
        }
    }
}
