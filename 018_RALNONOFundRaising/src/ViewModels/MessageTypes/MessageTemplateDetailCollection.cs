/*
 * An observable list of message templates, sorted into a fixed medium order when built from a
 * list. If a template for MessageMedium.Other exists, a clone of it is added under
 * MessageMedium.Copy. Templates whose medium is not in the fixed order are dropped. The empty
 * constructor yields an empty collection with no sorting.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.ViewModels.MessageTypes
{
    public class MessageTemplateDetailCollection : ObservableCollection<MessageTemplateDetail>
    {
        public MessageTemplateDetailCollection()
        {
        }

        public MessageTemplateDetailCollection(List<MessageTemplateDetail> messageTemplateDetailList)
            : base(Sort(messageTemplateDetailList))
        {
        }

        private static IEnumerable<MessageTemplateDetail> Sort(List<MessageTemplateDetail> messageTemplateDetailList)
        {
            // Works on a copy, so adding the Copy template never changes the caller's list. A null
            // list makes the List constructor throw.
            var templateList = new List<MessageTemplateDetail>(messageTemplateDetailList);

            // Only the first Other template is cloned. The clone keeps its content and changes
            // only its medium, so "copy" offers the same text as "other".
            var otherTemplate = templateList.FirstOrDefault(t => t.MediumId.Equals(MessageMedium.Other));
            if (null != otherTemplate)
            {
                var copyTemplate = otherTemplate.Clone();
                copyTemplate.MediumId = MessageMedium.Copy;
                templateList.Add(copyTemplate);
            }

            // The join walks the fixed list in order and yields every template for each medium.
            // The output follows this order, and templates of the same medium keep their input
            // order. For example, input [Email, Other, Text] gives [Text, Email, Copy, Other].
            return from o in new List<MessageMedium>
                   {
                       MessageMedium.Facebook,
                       MessageMedium.Text,
                       MessageMedium.Email,
                       MessageMedium.LinkedIn,
                       MessageMedium.PushNotification,
                       MessageMedium.TeamChat,
                       MessageMedium.Twitter,
                       MessageMedium.Copy,
                       MessageMedium.Other
                   }
                   join m in templateList on o equals m.MediumId
                   select m;
        }
    }
}
