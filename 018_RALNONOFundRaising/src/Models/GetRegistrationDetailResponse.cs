/*
 * Registration details response: the fee, T-shirt sizes, waiver text and flags saying which
 * optional questions the registration form asks.
 */
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.Models
{
	public class GetRegistrationDetailResponse : Response
	{
		public decimal RegistrationFee { get; set; }

		public Sizes TShirtSizes { get; set; }

		public string Waiver { get; set; }

		public bool AskAgeQuestion { get; set; }

		public bool AskTShirtQuestion { get; set; }

		public bool AskCancerRelationshipQuestion { get; set; }
	}
}
