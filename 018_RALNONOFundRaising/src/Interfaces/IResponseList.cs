/*
 * Generic response shape that exposes its records as a List of TRecord.
 */
using System.Collections.Generic;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IResponseList<TRecord> 
    {
        List<TRecord> Records { get; }
    }
}
