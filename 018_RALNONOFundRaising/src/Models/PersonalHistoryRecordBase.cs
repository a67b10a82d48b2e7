using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using SQLite;
using System;

namespace RALNONO.FundRaising.Models
{
    /// <summary>
    /// Base for personal donation history rows. Ids are read from the event context.
    /// </summary>
    public abstract class PersonalHistoryRecordBase : DonationSummaryRecord, ICachable, IActionShare, IAction, IActionReceipt
    {
        private Enums.Shared _shared = Enums.Shared.NotYet;

        protected PersonalHistoryRecordBase()
        {
        }

        public override DateTime SortDate => GiftDate;

        public override string SortName => StripUnknown(DonorNameFormatted);

        public override decimal SortAmount => GiftAmount;

        public override bool PhotoHidden => true;

        public override bool CaptainMarkerHidden => true;

        /// <summary>
        /// Each id reads as empty when there is no context, rather than throwing.
        /// </summary>
        public string EventId => Context == null ? string.Empty : Context.EventId;

        public string TeamId => Context == null ? string.Empty : Context.TeamId;

        public string ConstituentId => Context == null ? string.Empty : Context.ConstituentId;

        /// <summary>
        /// Creates the context first when it is missing. Each id is then assigned its own current
        /// value read through the context.
        /// </summary>
        public void Unflatten()
        {
            if (Context == null)
            {
                Context = new EventContext();
            }

            Context.EventId = EventId;
            Context.TeamId = TeamId;
            Context.ConstituentId = ConstituentId;
        }

        public void SetShared()
        {
            _shared = Enums.Shared.Dont;
            UpdateHistoryCache();
        }

        public bool NotYetShared => _shared == Enums.Shared.NotYet;

        /// <summary>
        /// Text appended to the share label after the record has been shared once.
        /// </summary>
        public string Suffix => NotYetShared ? string.Empty : " Again";

        protected abstract void UpdateHistoryCache();

        /// <summary>
        /// Null means no filter is used for cached queries.
        /// </summary>
        public override string Where => null;

        public string DonorNameFormatted => DonorName.HtmlDecode();
    }
}
