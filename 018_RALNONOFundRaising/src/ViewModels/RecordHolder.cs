/*
 * Wraps a list of records with a success flag and marks where they came from: the cache subclass
 * reports FromServer as false and the server subclass reports it as true, so callers can branch on
 * origin without checking the type.
 */
using System.Collections.Generic;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class RecordHolder<T>
    {
        public bool Success { get; set; }
        public List<T> Records { get; set; }
        public abstract bool FromServer { get; }

        protected RecordHolder(List<T> records, bool success){
            Records = records;
            Success = success;
        }
    }

    public class RecordHolderCache<T> : RecordHolder<T>
    {
        public RecordHolderCache(List<T> records, bool success): base(records, success){}
        public override bool FromServer => false;
    }

    public class RecordHolderServer<T> : RecordHolder<T>
    {
        public RecordHolderServer(List<T> records, bool success): base(records, success){}
        public override bool FromServer => true;
    }
}
