/*
 * Common response contract: a success flag, version and platform strings, and an error list that
 * each subclass stores in its own way.
 */
using RALNONO.FundRaising.Extensions;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RALNONO.FundRaising.Models
{
    public abstract class ResponseBase : JsonBase
    {
        public abstract List<string> Errors { get; }

        internal abstract void AddError(string error);
        public string ApiVersion { get; set; }
        public string FundraisingPlatform { get; set; }

        public bool Successful { get; set; }
    }
}
