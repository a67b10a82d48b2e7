/*
 * Tells the receiving view model which side of a check to scan; the side stays settable after
 * construction.
 */
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    public class CheckScanParameter : ParameterBase
    {
        public CheckScanParameter(CheckScanSide side)
        {
            CheckSide = side;
        }

        public  CheckScanSide CheckSide { get; set; }
    }
}
