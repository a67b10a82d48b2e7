/*
 * Passes the most recent credit type to the receiving view model as a value fixed at construction.
 */
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    public class CreditToViewParameter : ParameterBase
    {
        public CreditToViewParameter(CreditType lastCreditType)
        {
            LastCreditType = lastCreditType;
        }
        public CreditType LastCreditType { get; }
    }
}
