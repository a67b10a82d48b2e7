/*
 * Response to an image submission that holds the check fields read from the image; a non-empty
 * correlation id counts as a completed submission.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Services;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Polly;
using System.Linq;

namespace RALNONO.FundRaising.Models
{
	public class ImageSubmitResponse : ResponseSubmitted
	{
		public string CorellationId { get; set; }


		public string MICR { get; set; }
		public decimal AmountRead { get; set; }
		public string CheckNumber { get; set; }
		public string RoutingNumber { get; set; }
		public string AccountNumber { get; set; }


		/// <summary>
		/// True only when the first extended message equals the already-processed text exactly; any
		/// other case, extra text, a later position or a null list gives false.
		/// </summary>
		public bool IsErrorAlreadyProcessed
		{
			get
			{
				string extMessage = ExtendedMessages?.FirstOrDefault();
				return extMessage != null && extMessage == "This check had already been processed";
			}
		}

		public override bool Submitted => !CorellationId.IsNullOrEmpty();
	}
}
