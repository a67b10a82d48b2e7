/*
 * Adds to the zip address model a check that City and State both contain non-blank text.
 */
namespace RALNONO.FundRaising.Utilities
{
    public class AddressJustCityAndState : Models.AddressWithZip
    {
        public bool HasCityAndState => !string.IsNullOrWhiteSpace(City) && !string.IsNullOrWhiteSpace(State);
    }
}
