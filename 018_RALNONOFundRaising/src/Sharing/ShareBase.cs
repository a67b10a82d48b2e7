/*
 * Base for share actions built on a message template. Subclasses read the subject, body, link and
 * title from the template detail, name a tracking event, and call Shared once the share happens.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using MvvmCross;
using Newtonsoft.Json;
using System.Collections.Generic;
using SQLite;

namespace RALNONO.FundRaising.Sharing
{
	public abstract class ShareBase
	{
		protected readonly MessageTemplateDetail MessageTemplateDetail;

		/// <summary>
		/// Resolved from the IoC container on every access; the two attributes keep it out of JSON
		/// serialization and SQLite mapping.
		/// </summary>
		[JsonIgnore]
		[Ignore]
		protected IAppBoy AppBoy => Mvx.IoCProvider.Resolve<IAppBoy>();

		protected ShareBase(MessageTemplateDetail messageTemplateDetail)
		{
			MessageTemplateDetail = messageTemplateDetail;
		}

		protected string Subject => MessageTemplateDetail.Template.Header;

		protected abstract AppboyEvent TrackingEvent { get; }

		protected virtual string Body => MessageTemplateDetail.Template.Body;
		protected string Link => MessageTemplateDetail.ActionLinkText;
		protected string Title => MessageTemplateDetail.ActionLinkTitle;

		/// <summary>
		/// Marks the template's item as shared only when it implements ICachable, then logs the
		/// subclass's tracking event with no event view model.
		/// </summary>
		public void Shared()
		{
		    (MessageTemplateDetail.Item as ICachable)?.SetShared();

		    AppBoy.LogCustomEvent(TrackingEvent, null);
		}

        protected string[] Recipients
        {
            get
            {
                var recipients = new List<string>();

                // Only donation summary items give a recipient, the donor's email; any other item
                // gives an empty array.
                if (MessageTemplateDetail.Item is DonationSummaryRecord donationSummaryItem)
                {
                    recipients.Add(donationSummaryItem.DonorEmail);
                }

                return recipients.ToArray();
            }
        }
	}
}
