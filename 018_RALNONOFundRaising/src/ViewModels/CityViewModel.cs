/*
 * Name-limited entry field with the tag "City".
 */
namespace RALNONO.FundRaising.ViewModels
{
    public class CityViewModel : NameLimitViewModel
    {
        public override string Tag => "City";
    }
}
