/*
 * Names the fundraising backend; Undefined is the default value 0.
 */
namespace RALNONO.FundRaising.Enums
{
    public enum FundraisingProviderType
    {
        Undefined,
        Blackbaud
    }
}
