/*
 * Base view model for one message template type that the user can share. RaiseDialogAsync fetches
 * the templates for the selected event and orders them through MessageTemplateDetailCollection. It
 * then either shares straight to a requested medium or shows an action sheet of the supported
 * mediums. ShareAsync records tracking and analytics, then hands the template to navigation as a
 * share presentation hint. Subclasses change the description and tracking values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Presentation;
using RALNONO.FundRaising.Repositories;
using MvvmCross.ViewModels;
using MvvmCross.Commands;
using Refit;

namespace RALNONO.FundRaising.ViewModels.MessageTypes
{
    public class MessageTypeViewModel : ChildHasEventViewModel, ITrackingInfo
    {
        /// <summary>
        /// Built on first read of ShareCommand and reused after that.
        /// </summary>
        private IMvxCommand _command = null;
       
        public MessageTypeViewModel(IEventRepository eventRepostory) : 
            base(eventRepostory)
        {  
        }

        /// <summary>
        /// Share is the only action listed.
        /// </summary>
        public List<HistoryAction> SupportedActions { get; } = new List<HistoryAction>()
        {
            HistoryAction.Share,
        };

        public IMvxCommand ShareCommand
        {
            get
            {
                if (null == _command)
                {
                    // Runs the share flow with this view model as parent, the title "Share", no
                    // item and no preset medium, which leads to the action sheet.
                    _command = new MvxAsyncCommand(async () => await RaiseShareDialogAsync());
                }
                return _command;
            }
        }

        private async Task RaiseShareDialogAsync()
        {
            await RaiseDialogAsync(this, "Share", null);
        }       

        public MessageTemplateType Type { get; set; }

        public virtual string Description
        {
            get
            {
                return Type.GetEnumDescriptionOther();
            }
        }

        public virtual string TrackingCategory
        {
            get
            {
                // By default the category is the type's description, and TrackingScreenName in
                // turn reuses the category.
                return Description;
            }
        }

        public virtual string TrackingLabel
        {
            get
            {
                return string.Empty;
            }
        }
        
        public async Task<ApiResponse<MessageTemplateDetailsResponse>> FetchMessageTemplatesAsync(string eventId, EventType eventType)
        {
            var templates = await EventRepository.GetMessageTemplateDetailsAsync(eventId, eventType, Type);
            
            // Only on success is every returned template stamped with the type's description. A
            // failed response is returned untouched for the caller to check.
            if(templates.Success())
            {
                foreach(var template in templates.Content.MessageTemplateDetails)
                {
                    template.Type = Type.GetEnumDescription();
                }
            }
            
            return templates;
        }

        public async Task ShareAsync(MessageTemplateDetail messageTemplateDetail, object item = null)
        {
            // Tracking and analytics are both keyed by the medium's name and are sent before the
            // presentation change.
            this.SendTrackingEvent(messageTemplateDetail.MediumId.ToString(), SelectedEvent);
            Analytics.TrackEvent(AnalyticsEvent.FundraiseShareOptionTap, "share_option", messageTemplateDetail.MediumId.ToString());

            // The template and optional item travel to the presentation layer in the hint, which
            // performs the actual share.
            var param = new MvxSharePresentationHint(messageTemplateDetail, item);
            await NavService.ChangePresentation(param);
        }

        public async Task RaiseDialogAsync(ViewModelBase vm, string title, object item = null, MessageMedium? medium = null)
        {
            // Parent is set before the fetch, so it is in place even when the fetch fails.
            this.Parent = vm;

            // The lambda ignores its argument and reads SelectedEvent, so an event must be
            // selected before this runs.
            var response = await CallServerHandleErrorsAsync(arg =>
                FetchMessageTemplatesAsync(SelectedEvent.EventId, SelectedEvent.EventType));

            // On a failed response nothing more happens here.
            if (response.Success())
            {
                var mediumResponses = new MessageTemplateDetailCollection(response.Content.MessageTemplateDetails.ToList());
                if (null == medium)
                {
                    RaiseShareDialog(mediumResponses, title, item);
                }
                else
                {
                    // When a medium is requested and found, the share goes straight to it with no
                    // item and no dialog.
                    var selected = mediumResponses.FirstOrDefault((tmp) => tmp.MediumId == medium);
                    if (null != selected)
                    {
                        await ShareAsync(selected, null);
                    }
                    else
                    {
                        // If the requested medium is missing, the call repeats without a medium.
                        // This fetches the templates again and shows the full sheet, for example
                        // when Twitter is requested but absent.
                        await RaiseDialogAsync(vm, title, item);
                    }
                }
            }            
        }

        void RaiseShareDialog(MessageTemplateDetailCollection templateDetailCollection, string title, object item)
        {
            // Grouping by medium name keeps one template per medium, the first in sorted order.
            // The names then serve both as labels and as lookup keys.
            var mediumsDict = templateDetailCollection.GroupBy(r => r.MediumId.ToString()).ToDictionary(g => g.Key, g => g.First());
        
            // Unsupported mediums are filtered out before the options are built, so they never
            // appear in the sheet.
            var mediumsList = mediumsDict.Where(m => m.Value.MediumId.IsSupported()).Select(m => m.Key).ToArray().Select(medium =>
                {
                    return new ActionSheetOption(medium, () =>
                    {
                        var template = mediumsDict[medium];
                        // The option callback is a plain action, so the share task is started here
                        // and not awaited.
                        ShareAsync(template, item);                        
                    });
                });
                   
            var config = new ActionSheetConfig
            {
                Title = title,
                Cancel = new ActionSheetOption("Cancel"),
                Options = mediumsList.ToList()
            };

            // Shows the sheet with the chosen title and a "Cancel" entry. Cancel has no action of
            // its own.
            UserDialogs.ActionSheet(config);
        }

        public virtual string TrackingScreenName
        {
            get
            {
                // The screen name follows TrackingCategory, so a subclass that overrides the
                // category changes both values.
                return TrackingCategory;
            }
        }
    }
}
