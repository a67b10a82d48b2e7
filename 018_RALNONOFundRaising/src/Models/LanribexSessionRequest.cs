/*
 * Request that carries a Lanribex session's identifier, signature and timestamp plus a constituent
 * id; the session values arrive through one copy call and are renamed on the way (Uid into UUID,
 * Timestamp into ExpirationTimestamp).
 */
using Acr.UserDialogs;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Services;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.Models
{
	public class LanribexSessionRequest : SubmitRequestBase
	{
		public LanribexSessionRequest(IStore store, IDeviceRepository deviceRepo) : base(store, deviceRepo)
		{
		}

		public string UUID { get; set; }
		public string Signature { get; set; }
		public string ExpirationTimestamp { get; set; }
		public string ConsId { get; set; }

		/// <summary>
		/// Copies the three Lanribex session fields; ConsId is left as it was.
		/// </summary>
		public void SetLanribexSession(ILanribexSession lanribexSession)
		{
			// A null session throws here, before any field changes.
			UUID = lanribexSession.Uid;
			Signature = lanribexSession.Signature;
			ExpirationTimestamp = lanribexSession.Timestamp;
		}

	}
}
