/*
 * Adds retake variants to the two check sides, valued 0 to 3.
 */
namespace RALNONO.FundRaising.Enums
{
    public enum CheckScanSideRetake
    {
        Front,
        Back,
        FrontRetake,
        BackRetake
    }
}
