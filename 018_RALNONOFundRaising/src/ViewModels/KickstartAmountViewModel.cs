/*
 * Optional amount field that never reports a validation problem, because an optional blank and a
 * submitted value both map to the empty status.
 */
using RALNONO.FundRaising.Theme;

namespace RALNONO.FundRaising.ViewModels
{
    public class KickstartAmountViewModel : AmountViewModelBase
    {
        private bool _forceLabelHidden;

        public override string Tag => "Kickstart Amount";

        public override string AccessId => "kickstartAmount";

        public override bool EntryOptional => true;

        public override StatusAndError StatusAndErrorSubmitted => StatusAndErrorNone;

        public override bool LabelHidden => ForceLabelHidden || base.LabelHidden;
        
        public bool ForceLabelHidden
        {
            get => _forceLabelHidden;
            // ForceLabelHidden can hide the label whatever the base rule says. Setting it raises
            // LabelHidden so that bound views refresh.
            set
            {
                _forceLabelHidden = value;
                RaisePropertyChanged(()=>LabelHidden);
            }
        }
    }
}
