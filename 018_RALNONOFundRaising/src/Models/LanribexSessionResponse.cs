/*
 * Session response with the constituent id and summary, plus a virtual flag that callers can test
 * to learn the account needs registering, without checking the response's type. The not-registered
 * subclass turns that flag on and starts ExtendedMessages with one fixed message.
 */
using System.Collections.Generic;
using System.Text;
using RALNONO.FundRaising.Services;
using Newtonsoft.Json;
using Refit;

namespace RALNONO.FundRaising.Models
{
	public class LanribexSessionResponse : Response
	{
		public string ConstituentId { get; set; }

		public virtual bool ErrorNeedsAccountRegistration => false;

		public ConstituentSummaryRecord Summary { get; set; }

		public override string ToString()
		{
			return new StringBuilder()
				.AppendFormat("Successful: {0}", this.Successful)
				.AppendFormat("ExtendedMessages: {0}", this.Error)
				.AppendFormat("ConstituentId: {0}", this.ConstituentId).ToString();
		}

	}

	public class LanribexSessionResponseNotRegistered: LanribexSessionResponse
	{
		public override bool ErrorNeedsAccountRegistration => true;
		//Hack to see if API tells us which account is not registered
		public override List<string> ExtendedMessages { get; set; } = new List<string>(){"Not Registered"};
	}
}
