/*
 * Name field labelled "First Name" whose label is also hidden whenever Hidden is set, on top of
 * the base rule.
 */
using RALNONO.FundRaising.ViewModels;
using Shared.ViewModels;

namespace RALNONO.FundRaising.ViewModels
{
    public class FirstNameViewModel : NameViewModelBase
    {
        public override string Tag => "First Name";
        public override string AccessId => "firstName";

        public bool Hidden { get; set; }
        public override bool LabelHidden => base.LabelHidden || Hidden;
    }
}
