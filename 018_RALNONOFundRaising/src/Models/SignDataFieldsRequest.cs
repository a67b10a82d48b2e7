/*
 * Submit request that carries a dictionary of named string data fields along with the store and
 * device data of its base. The shorter constructor leaves DataFields null until it is set.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.Models{

	public class SignDataFieldsRequest : SubmitRequestBase {
	
		public Dictionary<string, string> DataFields {get;set;}

		public SignDataFieldsRequest(IStore store, IDeviceRepository deviceRepo)
			: base(store, deviceRepo) {
			
		}
		
		public SignDataFieldsRequest(IStore store, IDeviceRepository deviceRepo, Dictionary<string, string> all)
			: base(store, deviceRepo) {
			DataFields = all;
		}
	}
}
