/*
 * Specializes the generic actions adapter for record collections: every constructor argument
 * passes to the base unchanged, and the class only overrides four hooks that set the tracking
 * category, the tracking action name, the immediate-action flag and the row height.
 */
using System.Collections.ObjectModel;
using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using RALNONO.FundRaising.ViewModels.MessageTypes;

namespace RALNONO.FundRaising.Android.Controls.Adapters
{
    /// <summary>
    /// The donation history list: rows keep the height of their template and swipe actions run
    /// through the history's strategies.
    /// </summary>
    public class HistoryAdapter<TCollection, TRecord> : ActionsAdapter<TCollection, TRecord>
        where TCollection : ObservableCollection<TRecord>, new()
        where TRecord : Models.Record
    {
        public HistoryAdapter(TCollection list,
            FundRaising.Interfaces.IHistories histories,
            int itemTemplateId,
            IMvxAndroidBindingContext mvxAndroidBindingContext,
            bool disableSwipe = false)
            : base(list, histories, itemTemplateId, mvxAndroidBindingContext, disableSwipe)
        {
        }

        /// <summary>
        /// Null when the message type view model is null.
        /// </summary>
        protected override string GetTrackingCategory(MessageTypeViewModel messageTypeViewModel) => messageTypeViewModel?.TrackingCategory;

        /// <summary>
        /// Fixed action name sent with tracking events.
        /// </summary>
        protected override string TrackingAction => "History";

        protected override bool TaskImmediateAction => false;

        /// <summary>
        /// Ignores viewType; every row sizes to its content.
        /// </summary>
        protected override int ViewHeight(int viewType) => ViewGroup.LayoutParams.WrapContent;
    }
}
