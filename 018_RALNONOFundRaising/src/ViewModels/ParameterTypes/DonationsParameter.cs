/*
 * Carries a history option, given either by the constructor or by the URL's "subItem" value parsed
 * as a HistoryOption enum member.
 */
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    public class DonationsParameter : ParameterBase
    {
        public DonationsParameter()
        {
            
        }
    public DonationsParameter(HistoryOption historyOption)
    {
        HistoryOption = historyOption;
    }

    public HistoryOption HistoryOption { get; set; }

    public override void BuildParameterByUrlValues()
    {
        // An absent or unparsable value leaves the current option untouched.
        if (TryParsingUrlParameter("subItem",out HistoryOption historyOption))
            HistoryOption = historyOption;
    }
}
}
