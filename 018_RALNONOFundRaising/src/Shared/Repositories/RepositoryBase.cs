/*
 * Base for repositories. It holds the event cache, logger and request helper handed in by
 * subclasses. Its one helper updates a single column of the cached EventViewModel row and logs the
 * result at trace level.
 */
using RALNONO.FundRaising.Interfaces;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace Shared.Repositories
{
    public abstract class RepositoryBase
    {
        #region  Constructors
        protected RepositoryBase(IEventCache eventCache, ILogger<RepositoryBase> log, IRequestHelper requestHelper)
        {
            RequestHelper = requestHelper;
            Log = log;
            EventCache = eventCache;
        }

        #endregion

        #region Properties

        protected IEventCache EventCache { get; }
        protected ILogger<RepositoryBase> Log { get; }
        protected IRequestHelper RequestHelper { get; }

        #endregion

        #region  METHODS

        /// <summary>
        /// desc is the column name and id is the row key. The row count from the cache is only
        /// logged, so an update matching zero rows passes silently.
        /// </summary>
        protected async Task UpdateSelectedEventCacheAsync(int id, string value, string desc)
        {
            var rows = await EventCache.UpdateSingleColumnAsync("EventViewModel", desc, value, id);

            Log.LogTrace("Selected Event {0} updated to: {1}, Rows udpated: {2}", desc, value, rows);
        }

        #endregion
    }
}
