/*
 * Back side of the check: passes CheckScanSide.Back to the base and reports IsFront false.
 */
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels
{
    public class CheckScanBackViewModel : CheckScanningViewModel
    {
        public CheckScanBackViewModel() : base(CheckScanSide.Back)
        {
        }

        public override bool IsFront => false;
    }
}
