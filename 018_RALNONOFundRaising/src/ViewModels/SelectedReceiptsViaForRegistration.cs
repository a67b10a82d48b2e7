/*
 * Receipt-method selection for registration; it differs from the base only in building the
 * registration email variant as its via view model, through the IoC container.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross;
using MvvmCross.Base;

namespace RALNONO.FundRaising.ViewModels
{
    public class SelectedReceiptsViaForRegistration : SelectedReceiptsViaBase
    {
        protected override ReceiptViaViewModel CreateVia()
        {
            return Mvx.IoCProvider.IoCConstruct<ReceiptViaEmailForRegistrationViewModel>();
        }
    }
}
