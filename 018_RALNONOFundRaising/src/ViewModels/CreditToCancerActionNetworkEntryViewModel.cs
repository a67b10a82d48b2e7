/*
 * Credit-to option for the advocacy fund. It is shown under its own list name, can never be the
 * default, and can be added only when the selected event has a defined type. Choosing it shows a
 * not-tax-deductible alert, and Update sets RalnonoCanGift on the donation.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.ViewModels
{
    public class CreditToCancerActionNetworkEntryViewModel : CreditToEntryViewModel
    {
        public override string Name => CreditType.CancerActionNetwork.GetEnumDescription();
        public override string NameForList => "Brightwater Advocacy Fund";
        public override bool CanBeDefault => false;

        public override async Task<bool> RaiseWarningAsync()
        {
            await AlertAsync("Contributions or gifts to the Brightwater Advocacy Fund are not tax deductible as charitable contributions.", "Important"); 
            // Always returns true once the alert is dismissed.
            return true;
        }

        protected override void Update(Donation donation)
        {
            donation.RalnonoCanGift = true;          
        }

        public override bool CanAdd => SelectedEvent.EventType != EventType.UndefinedEvent;
    }
}
