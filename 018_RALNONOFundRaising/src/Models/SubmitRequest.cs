/*
 * Base and plain form of an outgoing request. Each one carries the app version and device id,
 * which are read from the store and device repository on every access, plus a fixed platform
 * number.
 */
using System;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.Models
{
    public sealed class SubmitRequest : SubmitRequestBase
    {
        public SubmitRequest(IStore store, IDeviceRepository deviceRepo)
        :base(store, deviceRepo)
        {
        }
    }

    public abstract class SubmitRequestBase
    {
        /// <summary>
        /// These are protected, so ApiVersion, DeviceId and FundraisingPlatform are the only
        /// members exposed publicly.
        /// </summary>
        protected IStore Store { get; }

        protected IDeviceRepository DeviceRepo { get; }
        public int FundraisingPlatform { get; } = 1;

        protected SubmitRequestBase(IStore store, IDeviceRepository deviceRepo)
        {
            DeviceRepo = deviceRepo;
            Store = store;
        }

        public string ApiVersion
        {
            // Read live on each access, so a change in the store is reflected without rebuilding
            // the request.
            get { return Store.MajorMinorVersion; }
        }

        public string DeviceId
        {
            get { return DeviceRepo.Guid; }
        }
    }
}
