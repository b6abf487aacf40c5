using System;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// What the sync reads of a record to decide whether it changed: its id, whether it was
    /// removed, and when it was last updated.
    /// </summary>
    public class SyncHeader<TId>
    {
        public TId Id { get; set; }
        public bool IsRemoved { get; set; }
        public DateTime? LastUpdate { get; set; }
    }
}
