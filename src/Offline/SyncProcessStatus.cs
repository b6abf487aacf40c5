/*
 * Lists the states a sync process reports, with Idle as the default value.
 */
namespace PELDEBEX.ServerCluster.Sync.Offline
{
    public enum SyncProcessStatus
    {
        Idle, Queued, Busy
    }
}
