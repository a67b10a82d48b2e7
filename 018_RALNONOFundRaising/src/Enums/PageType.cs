/*
 * Internal enum that starts at Page = 1, so Modal is 2 and 0 matches no member.
 */
namespace RALNONO.FundRaising.Enums
{
    internal enum PageType
    {
        Page = 1,
        Modal
    }
}
