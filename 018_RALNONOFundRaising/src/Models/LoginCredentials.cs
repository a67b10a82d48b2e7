/*
 * Holds a user name, password, token and an HttpClient together for a login call.
 */
using System.Net.Http;

namespace RALNONO.FundRaising.Models
{
	public class LoginCredentials
	{
		public string UserName { get; set; }
		public string Password { get; set; }
		public string Token { get; set; }
		public HttpClient client { get; set; }
	}
}
