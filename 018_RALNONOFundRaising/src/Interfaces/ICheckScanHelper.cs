/*
 * Starts scanning one side of a check, passing in the CheckScanViewModel that goes with the scan.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ICheckScanHelper
    {
        void StartCheckScan(CheckScanSide side, CheckScanViewModel checkScanViewModel);
    }
}
