/*
 * Response holding message templates as a MessageTemplateList.
 */
namespace RALNONO.FundRaising.Models
{
    public class MessageTemplateResponse : Response
    {
        public MessageTemplateList MessageTemplates { get; set; }
    }
}
