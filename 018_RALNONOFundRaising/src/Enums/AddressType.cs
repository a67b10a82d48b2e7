/*
 * Tells a home address from a business address; Home is 0 and Business is 1.
 */
namespace RALNONO.FundRaising.Enums
{
    public enum AddressType
    {
        Home,
        Business
    }
}
