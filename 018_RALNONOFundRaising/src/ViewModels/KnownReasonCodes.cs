/*
 * Lookup table from reason-code strings to ready-made alert dialogs, each with a title and a
 * message, for failed transactions. The constructor fills it with six fixed entries. For example,
 * the key "202" maps to the Card Expired alert. Indexing with a code that is not in the table
 * throws KeyNotFoundException, so TryGetValue suits codes that may be unknown.
 */
using System.Collections.Generic;
using Acr.UserDialogs;

namespace RALNONO.FundRaising.ViewModels
{
    public class KnownReasonCodes : Dictionary<string, AlertConfig>
    {
        public KnownReasonCodes()
        {
            // Keys are strings, not numbers, so a lookup must use the exact text "104".
            // Dictionary.Add throws on a repeated key, so each code may appear only once.
            Add("104", new AlertConfig
            {
                Title = "Error 104 - Duplicate Transaction",
                // message may be too long causing text not to be scrollable to see all the text
                Message = "You have attempted a duplicate transaction. "+
                          "To confirm only one has been processed, "+
                          "please call Customer Service at 1-800-555-0199. "+
                          "Please do not resend the transaction unless instructed by Customer Service."
            });
            Add("151", new AlertConfig
            {
                Title = "Error 151 - Timeout",
                Message = "Please call Customer Service at 1-800-555-0199. "+
                          "To avoid duplicating the transaction, do not resend unless instructed by Customer Service."
            });
            // Codes 151 and 152 share the same message and differ only in their titles.
            Add("152", new AlertConfig
            {
                Title = "Error 152 - Timeout",
                Message = "Please call Customer Service at 1-800-555-0199. "+
                          "To avoid duplicating the transaction, do not resend unless instructed by Customer Service."
            });
            Add("202", new AlertConfig
            {
                Title = "Error 202 - Card Expired",
                Message = "Please use another form of payment, or call Customer Service at 1-800-555-0199. "+
                          "Contact the issuing bank or credit card company with any questions regarding the failed transaction."
            });
            // Card expired and card refused give the same advice; only the title tells them apart.
            Add("203", new AlertConfig
            {
                Title = "Error 203 - Card Refused",
                Message = "Please use another form of payment, or call Customer Service at 1-800-555-0199. "+
                          "Contact the issuing bank or credit card company with any questions regarding the failed transaction."
             });
            Add("481", new AlertConfig
            {
                Title = "Error 481 - Order Rejected",
                Message = "Please use another form of payment, or call Customer Service at 1-800-555-0199."
            });
        }
    }
}
