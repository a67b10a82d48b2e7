/*
 * Holds first, middle and last name parts as plain strings.
 */
namespace RALNONO.FundRaising.Models
{
	public class LoginDataName
	{
		public string First { get; set; }
		public string Middle { get; set; }
		public string Last { get; set; }
	}
}
