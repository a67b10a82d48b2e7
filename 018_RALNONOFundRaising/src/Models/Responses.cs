/*
 * Response base that exposes a list of TRecord records through IResponseList.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.Models
{
    public abstract class Responses<TRecord> : Response, IResponseList<TRecord>
    {
        public abstract List<TRecord> Records { get; }
    }
}
