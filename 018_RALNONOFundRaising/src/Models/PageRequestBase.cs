using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.Models
{
    /// <summary>
    /// Request that carries page content for a given event and constituent.
    /// </summary>
    public abstract class PageRequestBase<TPageInfo> : SubmitRequestBase
    {
        protected PageRequestBase(IStore store, IDeviceRepository deviceRepo)
            : base(store, deviceRepo)
        {
        }

        public string EventId { get; set; }
        public string ConstituentId { get; set; }
        public TPageInfo Page { get; set; }
    }
}
