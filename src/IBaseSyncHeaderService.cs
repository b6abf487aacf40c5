/*
 * Works at the header level of a sync round, set up by Initialize with a sync config.
 * GetSyncHeaderPairs takes each side's last synced time, and GetSyncList then returns the pairs
 * split into six lists by the action they need: entity state updates and deletes, adds, updates
 * and deletes on the external side, and failures. The create methods build entity headers, default
 * headers and pairs. Update, ChangeSyncHeaderPairState and GetRefreshDateTime report a pair's
 * outcome and give the refresh times for each side.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Sync
{
    public interface IBaseSyncHeaderService<TInfoFloId, TExternalId>
    {
        void Initialize(SyncConfig config);

        /// <summary>
        /// This call returns nothing, so what it loads can reach callers only through the service's
        /// other members, such as GetSyncList.
        /// </summary>
        void GetSyncHeaderPairs(DateTime infoFloLastSyncedDateTime, DateTime externalLastSyncedDateTime);

        (IList<BaseSyncHeaderPair<TInfoFloId, TExternalId>> updateEntityStateList, IList<BaseSyncHeaderPair<TInfoFloId, TExternalId>> deleteEntityState, IList<BaseSyncHeaderPair<TInfoFloId, TExternalId>> addToExternalList, 
            IList<BaseSyncHeaderPair<TInfoFloId, TExternalId>> updateToExternalList, IList<BaseSyncHeaderPair<TInfoFloId, TExternalId>> deleteFromExternalList, IList<BaseSyncHeaderPair<TInfoFloId, TExternalId>> failedList) GetSyncList();

        void Update(BaseSyncHeaderPair<TInfoFloId, TExternalId> syncHeaderPair);

        EntityHeader<TInfoFloId> CreateInfoFloEntityHeader(SyncHeader<TInfoFloId> syncHeader);

        EntityHeader<TExternalId> CreateExternalEntityHeader(SyncHeader<TExternalId> syncHeader);

        SyncHeader<TInfoFloId> CreateDefaultInfoFloSyncHeader();

        SyncHeader<TExternalId> CreateDefaultExternalSyncHeader();

        BaseSyncHeaderPair<TInfoFloId, TExternalId> CreateSyncHeaderPair(EntityHeader<TInfoFloId> infoFloEntityHeader, EntityHeader<TExternalId> externalEntityHeader);

        /// <summary>
        /// Two separate flags record whether the pair was synced and whether that sync succeeded.
        /// </summary>
        BaseSyncHeaderPair<TInfoFloId, TExternalId> ChangeSyncHeaderPairState(BaseSyncHeaderPair<TInfoFloId, TExternalId> oldSyncHeaderPair, bool isSynced, bool syncSuccess);

        (DateTime refreshInfoFloDateTime, DateTime refreshExternalDateTime) GetRefreshDateTime();
    }
}
