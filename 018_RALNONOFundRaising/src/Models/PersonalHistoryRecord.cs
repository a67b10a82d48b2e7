/*
 * A personal donation history row that flags gifts made on or after a chosen day as new, and
 * writes itself back to the history cache.
 */
using RALNONO.FundRaising.Interfaces;
using MvvmCross;
using SQLite;
using System;
using System.Linq.Expressions;

namespace RALNONO.FundRaising.Models
{
    public class PersonalHistoryRecord : PersonalHistoryRecordBase
    {
        private DateTime _newDonationStartAt;

        [Ignore]
        public DateTime NewDonationStartAt
        {
            get
            {
                return _newDonationStartAt;
            }

            set
            {
                // Only NewDonation is announced, since it is the value that depends on this date.
                _newDonationStartAt = value;
                RaisePropertyChanged(() => NewDonation);
            }
        }

        /// <summary>
        /// Compares dates only, so a gift at any hour of the start day counts as new.
        /// </summary>
        [Ignore]
        public override bool NewDonation => SortDate.Date >= _newDonationStartAt.Date;

        protected override void UpdateHistoryCache()
        {
            // The cache is resolved on each call and the update task is not awaited, so SetShared
            // returns before the cache write finishes.
            Mvx.IoCProvider.Resolve<IHistoryCache>().UpdateAsync(this);
        }
    }
}
