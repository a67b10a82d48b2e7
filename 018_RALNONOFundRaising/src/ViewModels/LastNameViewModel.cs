/*
 * Last-name field; only its label tag and accessibility id differ from its name-field base.
 */
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using Shared.ViewModels;

namespace RALNONO.FundRaising.ViewModels
{
    public class LastNameViewModel : NameViewModelBase
    {
        public override string Tag => "Last Name";
        public override string AccessId => "lastName";
    }
}
