/*
 * Stores the header id pairs that link an InfoFlo id to an external id. Initialize with a sync
 * config comes before the load, save, update and delete calls.
 */
using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.Sync
{
    //THeaderIdPair should extend BaseHeaderIdPair<TInfoFloId, TExternalId>
    public interface IBaseSyncHeaderIdPairRepositoryService<TInfoFloId, TExternalId, THeaderIdPair>
        where THeaderIdPair : BaseHeaderIdPair<TInfoFloId, TExternalId>
    {
        void Initialize(SyncConfig config);

        IList<THeaderIdPair> LoadAllHeaderPairs();

        THeaderIdPair Save(THeaderIdPair pair);

        THeaderIdPair Update(THeaderIdPair pair);

        /// <summary>
        /// The batch form applies adds, updates and deletes in one call, and the deletes are keyed
        /// by Guid rather than by either side's id.
        /// </summary>
        IList<THeaderIdPair> Update(IList<THeaderIdPair> addList, IList<THeaderIdPair> updateList, IList<Guid> deleteList);

        void Delete(Guid id);
    }
}
