/*
 * Picks which side of a check to scan; ICheckScanHelper.StartCheckScan takes it.
 */
namespace RALNONO.FundRaising.Enums
{
    public enum CheckScanSide
    {
        Front,
        Back
    }
}
