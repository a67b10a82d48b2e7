/*
 * Exposes the pay-by view model used for scan-based payment.
 */
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.ViewModels
{
    public interface IPayByScanViewModel
    {
        PayByViewModel PayBy { get; set; }
    }
}
