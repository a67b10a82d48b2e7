/*
 * Response base whose errors are kept as a list of extended messages.
 */
using System.Collections.Generic;
using System.Linq;

namespace RALNONO.FundRaising.Models
{
    public abstract class Response : ResponseBase
    {
        public virtual List<string> ExtendedMessages { get; set; }
        /// <summary>
        /// When there are no messages, a new empty list is returned on each call, so anything added
        /// to it is not stored.
        /// </summary>
        public override List<string> Errors => ExtendedMessages ?? new List<string>();

        internal override void AddError(string error)
        {
            // Replaces any earlier messages; a blank error clears them.
            ExtendedMessages = string.IsNullOrWhiteSpace(error) ? new List<string>() : new List<string> { error };
        }

        public string Error
        {
            get
            {
                // For example, messages a and b give "a,b", and no errors give an empty string.
                return string.Join(",", Errors);
            }
        }
    }
}
