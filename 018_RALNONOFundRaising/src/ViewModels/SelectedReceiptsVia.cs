/*
 * Receipt-method selection that uses the email view model and, on every change, navigates to the
 * selected method's screen with focus requested.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross;
using MvvmCross.Base;

namespace RALNONO.FundRaising.ViewModels
{
    public class SelectedReceiptsVia : SelectedReceiptsViaBase
    {
        protected override ReceiptViaViewModel CreateVia()
        {
            return Mvx.IoCProvider.IoCConstruct<ReceiptViaEmailViewModel>();
        }

        protected override void OnChanged()
        {
            NavigateTo(true);
        }
    }
}
