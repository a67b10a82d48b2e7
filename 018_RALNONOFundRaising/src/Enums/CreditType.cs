/*
 * Lists where a donation's credit can go, tying each choice to an entry view model type through
 * Type and to a label and a phrase through Description.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Enums
{
    public enum CreditType
    {
        [Type(typeof(CreditToIndividualEntryViewModel)), Description("Individual", "To Me")]
        Participant,

        [Type(typeof(CreditToTeamEntryViewModel)), Description("Team", "To Team")]
        Team,

        [Type(typeof(CreditToEventEntryViewModel)), Description("Event", "To Event")]
        Event,

        /// <summary>
        /// The label and phrase here differ from the member name, so display text must come from
        /// the attribute.
        /// </summary>
        [Type(typeof(CreditToCancerActionNetworkEntryViewModel)), Description("RALNONO CAN", "To Civic Voice Alliance")]
        CancerActionNetwork
    }
}
