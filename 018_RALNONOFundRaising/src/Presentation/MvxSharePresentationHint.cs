/*
 * Packs a MessageTemplateDetail into a share presentation hint, together with the item the message
 * is about.
 */
using RALNONO.FundRaising.Models;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Presentation
{
    public class MvxSharePresentationHint : MvxPresentationHint
    {
        public MessageTemplateDetail MessageTemplateDetail { get; set; }

        public MvxSharePresentationHint(MessageTemplateDetail messageTemplateDetail, object item) : base(null)
        {
            MessageTemplateDetail = messageTemplateDetail;
            // The item is written onto the detail that was passed in, after that detail is stored,
            // so a null detail throws here.
            messageTemplateDetail.Item = item;
        }
    }
}
