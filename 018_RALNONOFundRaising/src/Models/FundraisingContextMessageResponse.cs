/*
 * Adds the list of context messages to the base Response fields.
 */
using System.Collections.Generic;

namespace RALNONO.FundRaising.Models
{
	public class FundraisingContextMessageResponse : Response
	{
		public List<FundraisingContextMessage> ContextMessages { get; set; }
	}
}
