/*
 * Adds a flag saying whether the event fee is paid to the base Response fields.
 */
namespace RALNONO.FundRaising.Models
{
	public class IsEventFeePaidResponse : Response
	{
		public bool IsFeePaid { get; set; }
	}
}
