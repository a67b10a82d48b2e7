/*
 * Front side of the check: passes CheckScanSide.Front to the base and reports IsFront true.
 */
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels
{
    public class CheckScanFrontViewModel : CheckScanningViewModel
    {
        public CheckScanFrontViewModel() : base(CheckScanSide.Front)
        {
        }

        public override bool IsFront => true;
    }
}
