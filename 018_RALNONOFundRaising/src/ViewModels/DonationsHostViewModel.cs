/*
 * Builds the list of donation-history tabs for an event, one tab per history option allowed for
 * the team state. The host view model wraps the donations screen.
 */
using System.Collections.Generic;
using System.Linq;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.ViewModels
{
    public class DonationsHostViewModel : HostViewModelBase<DonationsViewModel>
    {
    }

    public class DonationsTabs : List<DonationTab>
    {
        public DonationsTabs(EventViewModel selectedEvent)
        {
            // With no selected event, the tab list stays empty.
            if (selectedEvent == null)
            {
                return;
            }

            // Tabs follow the enum's order, and only options whose CanAdd accepts the event's team
            // flag are included.
            foreach (var selectedOption in EnumUtil.GetValues<HistoryOption>()
                                             .Where(option => option.CanAdd(selectedEvent.OnTeam)))
            {
                Add(new DonationTab(selectedOption, selectedEvent));
            }
        }

        /// <summary>
        /// Indexes the list directly, so an index outside the tab range throws.
        /// </summary>
        public IHistories Histories(int index)
        {
            return this[index].Histories;
        }
    }
}
