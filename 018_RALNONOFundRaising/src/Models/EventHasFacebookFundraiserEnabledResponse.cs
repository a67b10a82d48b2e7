using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
	/// <summary>
	/// Represents a response for the CheckIfHasFacebookFundraiserEnabled
	/// </summary>
	public class EventHasFacebookFundraiserEnabledResponse : Response
	{
		/// <summary>
		/// Represents whether the fundraiser is enabled
		/// </summary>
		[JsonProperty(PropertyName = "FacebookFundraiserEnabled")]
		public bool Enabled { get; set; }
    }
}
