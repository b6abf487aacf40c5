/*
 * Carries a success flag together with the last-synced InfoFlo and external times.
 */
using System;

namespace PELDEBEX.ServerCluster.Sync
{
    [Serializable]
    public class SyncResult
    {
        public bool Result { get; set; }
        public DateTime LastSyncedInfoFloDateTime { get; set; }
        public DateTime LastSyncedExternalDateTime { get; set; }
    }
}
