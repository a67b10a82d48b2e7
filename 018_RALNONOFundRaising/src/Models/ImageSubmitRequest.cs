/*
 * Request that carries front and back images as Base64 text, built from raw bytes in the
 * constructor.
 */
using System;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Services;
using Microsoft.Extensions.Logging;

namespace RALNONO.FundRaising.Models
{
	public class ImageSubmitRequest : SubmitRequestBase
	{
		private readonly ILogger<ImageSubmitRequest> log;

		/// <summary>
		/// Both arrays must be non-null, since Base64 conversion and Length are applied to them.
		/// TotalByteSize counts raw bytes, not encoded text: 3000 and 1500 bytes give 4500, while
		/// the strings hold 4000 and 2000 characters.
		/// </summary>
		public ImageSubmitRequest(IStore store, IDeviceRepository deviceRepo, ILogger<ImageSubmitRequest> log, byte[] front, byte[] back) : base(store, deviceRepo)
		{
			this.log = log;
			Front = Convert.ToBase64String(front);
			Back = Convert.ToBase64String(back);
			TotalByteSize = front.Length + back.Length;
			UseMitek = true;

			log.LogTrace("TotalByteSize: {0}", TotalByteSize);
		}

		public int TotalByteSize { get; set; }
		public string Front { get; set; }
		public string Back { get; set; }

		public bool UseMitek { get; set; }
        }
}
