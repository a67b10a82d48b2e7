/*
 * Parameter whose only URL-driven value is "subItem", stored in the base SubItem for later
 * sub-page navigation.
 */
namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    public class MoreParameter : ParameterBase
    {
        public override void BuildParameterByUrlValues()
        {
            if (TryParsingUrlParameter("subItem",out string subItem))
                SubItem = subItem;
        }
    }
}
