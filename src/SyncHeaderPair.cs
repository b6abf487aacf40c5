using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Sync
{
    /// <summary>
    /// Store the information for a pair of InfoFlo entity header and external account entity header.
    /// </summary>
    /// <typeparam name="TId">The external account entity ID type.</typeparam>
    [Serializable]
    public class SyncHeaderPair<TId> : BaseSyncHeaderPair<Guid, TId>
    {
        public SyncHeaderPair(
            EntityHeader<Guid> infoFloSyncHeader,
            EntityHeader<TId> externalSyncHeader)
            : base(infoFloSyncHeader, externalSyncHeader)
        {
        }

        /// <summary>
        /// Overridden so that cloning keeps the derived type; the base Clone would return a
        /// BaseSyncHeaderPair, and the exact-type check in Equals(object) would then fail. Headers
        /// are shared, as in the base Clone.
        /// </summary>
        public override object Clone()
        {
            return new SyncHeaderPair<TId>(this.InfoFloSyncHeader, this.ExternalSyncHeader)
            {
                InfoFloLastSyncDate = this.InfoFloLastSyncDate,
                ExternalLastSyncdate = this.ExternalLastSyncdate,
                HeaderPairState = this.HeaderPairState,
            };
        }
    }
}
