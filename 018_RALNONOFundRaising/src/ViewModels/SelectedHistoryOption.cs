/*
 * Selection over history options that maps between enum values and tab positions through
 * DonationsTabs. After every change it republishes the selected tab's position as InitialTabIndex,
 * so a tab view can follow the selection.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross.Logging;

namespace RALNONO.FundRaising.ViewModels
{
    public class SelectedHistoryOption : SelectedEnum<HistoryOption>
    {
        public SelectedHistoryOption(DonationsTabs tabs)
        {
            _tabs = tabs;
        }

        private DonationsTabs _tabs;

        protected override void SetSelected(int enumIndex)
        {
            // The int is a position in the tabs list, not the enum's own value, so the order
            // follows the tabs.
            Selected = _tabs[enumIndex].Option;
        }

        public override int SelectedInt => _tabs.FindIndex(tab => tab.Option == Selected);

        private int _initialTabIndex;

        public int InitialTabIndex
        {
            get { return _initialTabIndex; }
            set
            {
                _initialTabIndex = value;
                RaisePropertyChanged(() => InitialTabIndex);
            }
        }

        protected override void OnChanged()
        {
            base.OnChanged();
            InitialTabIndex = SelectedInt;
        }
    }
}
