/*
 * Response holding the list of message template detail records.
 */
using System.Collections.Generic;

namespace RALNONO.FundRaising.Models
{
    public class MessageTemplateDetailsResponse : Response
    {
        public List<MessageTemplateDetail> MessageTemplateDetails { get; set; }
    }
}
