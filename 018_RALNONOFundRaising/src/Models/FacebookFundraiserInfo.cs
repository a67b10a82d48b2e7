namespace RALNONO.FundRaising.Models
{
	/// <summary>
	/// Represents the enabled status of event for facebook fundraiser
	/// </summary>
	public class FacebookFundraiserInfo
	{
		/// <summary>
		/// Represents whether the fundraiser is active for an event
		/// </summary>
		public bool Active { get; set; }

		/// <summary>
		/// Represents the event fundraiser id on independent fundraiser page
		/// </summary>
		public string FundraiserId { get; set; }
		
	}
}
