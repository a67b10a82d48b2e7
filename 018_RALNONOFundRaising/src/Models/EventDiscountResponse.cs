namespace RALNONO.FundRaising.Models
{
	/// <summary>
	/// Represents the response returned when a user calls the validate discount code endpoint
	/// </summary>
	public class EventDiscountResponse : Response
	{
		public decimal Discount { get; set; }
	}
}
