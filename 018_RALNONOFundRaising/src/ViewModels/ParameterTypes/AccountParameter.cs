/*
 * Navigation parameter carrying an email and an optional password; the password stays null when
 * the constructor omits it.
 */
namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
	public class AccountParameter : ParameterBase
	{
		public AccountParameter(string email, string password = null)
		{
			Email = email;
			Password = password;
		}

		public string Email { get; set; }
		public string Password { get; set; }
	}
}
