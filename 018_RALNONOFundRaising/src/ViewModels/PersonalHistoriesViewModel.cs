/*
 * Personal donation history. It fills in the generic base with personal records and non-team
 * gifts, sets the tracking labels, allows sorting by date, and stamps each record with the point
 * where new donations begin.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using System;

namespace RALNONO.FundRaising.ViewModels
{
    public class PersonalHistoriesViewModel : PersonalHistoriesViewModelBase<PersonalHistoryRecord, PersonalHistoriesResponse>
    {
        public override string TrackingCategory => "Personal";

        public override string TrackingLabel => "Fundraising Northwind Charity Personal History";

        public PersonalHistoriesViewModel(IHistoryCache historyCache, IEventRepository eventRepository) : base(historyCache, eventRepository)
        {
        }
        public override bool TeamGift => false;

        public override bool SupportsSortByDate()
        {
            return true;
        }

        public override void SetNewDonationStartAt(DateTime now)
        {
            // The start is computed once from the given time and the same value is written to
            // every record currently in Summaries. Records added later keep their old value until
            // this method runs again.
            var newDonationsStart = EventRepository.CalculateNewDonationsStart(now);
            foreach (var personalHistoryRecord in Summaries)
            {
                personalHistoryRecord.NewDonationStartAt = newDonationsStart;
            }
        }
    }
}
