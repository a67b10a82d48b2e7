/*
 * Exception type that carries no message or data beyond the base Exception.
 */
using System;

namespace RALNONO.FundRaising.Exceptions
{
    [Serializable]
    public class EventClosedException : Exception
    {
        public EventClosedException() : base()
        {

        }        
    }
}
