/*
 * Event arguments carrying a free-text failure reason that is supplied at construction.
 */
using System;

namespace RALNONO.FundRaising
{
    public class FailureWithReasonEventArgs : EventArgs
    {
        public FailureWithReasonEventArgs(string reason)
        {
            Reason = reason;
        }

        public string Reason { get; set; }
    }
}
