/*
 * Submit request that uploads a list of photos tagged with the event, team and constituent ids
 * they belong to. Photos stays null until it is set.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.Models
{
    public class UploadPhotosRequest : SubmitRequestBase
    {
        public UploadPhotosRequest(IStore store, IDeviceRepository deviceRepo) : base(store, deviceRepo)
        {
        }
        public string EventId { get; set; }
        public string TeamId { get; set; }
        public string ConstituentId { get; set; }
        public List<PhotoUpload> Photos {get;set;}
    }
}
