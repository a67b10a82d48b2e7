/*
 * Response base whose extended messages are keyed, and whose errors are the values of those
 * messages.
 */
using System.Collections.Generic;
using System.Linq;
using RALNONO.FundRaising.Extensions;

namespace RALNONO.FundRaising.Models
{
    public abstract class ResponseIam : ResponseBase
    {
        public Dictionary<string, string> ExtendedMessages { get; set; }
        /// <summary>
        /// Only the values are kept, in the dictionary's enumeration order; a missing dictionary
        /// gives a new empty list.
        /// </summary>
        public override List<string> Errors => ExtendedMessages?.Values.ToList() ?? new List<string>();

        internal override void AddError(string error)
        {
            // Replaces all messages with one stored under the empty key; a blank error clears
            // them.
            ExtendedMessages = string.IsNullOrWhiteSpace(error) ? new Dictionary<string, string>() : new Dictionary<string, string> { { string.Empty, error } };
        }
    }
}
