/*
 * Loads one side's sync headers into a dictionary keyed by id, either from a last synced time or
 * from a list of ids. It also lists the distinctions of a header as strings.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Sync
{
    public interface ISyncEntityHeaderService<TId, TEntityHeader>
        where TEntityHeader : SyncHeader<TId>
    {
        void Initialize(SyncConfig syncConfig);

        IDictionary<TId, TEntityHeader> LoadAllHeaders(DateTime lastSyncedDateTime);

        IDictionary<TId, TEntityHeader> LoadAllHeaders(IList<TId> idList);

        IList<string> GetDistinctions(TEntityHeader entityHeader);
    }
}
