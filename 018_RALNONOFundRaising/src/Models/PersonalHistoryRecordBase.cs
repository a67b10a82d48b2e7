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
        /// Each id reads as empty when there is no context, rather than throwing. The ids are the
        /// context's stored flat: the cache writes them as columns and sets them back into a context.
        /// </summary>
        public string EventId { get => Context == null ? string.Empty : Context.EventId; set => (Context ??= new EventContext()).EventId = value; }

        public string TeamId { get => Context == null ? string.Empty : Context.TeamId; set => (Context ??= new EventContext()).TeamId = value; }

        public string ConstituentId { get => Context == null ? string.Empty : Context.ConstituentId; set => (Context ??= new EventContext()).ConstituentId = value; }

        /// <summary>
        /// Creates the context first when it is missing; the ids the cache read are already in it.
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
