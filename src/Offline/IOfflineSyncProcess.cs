/*
 * Contract for a sync run that exposes its settings and progress and can be started or stopped.
 */
namespace PELDEBEX.ServerCluster.Sync.Offline
{
    public interface IOfflineSyncProcess
    {
        OfflineSyncConfig OfflineSyncConfig { get; }
        OfflineSyncProgress SyncProgress { get; }

        void StartSync();
        void StopSync();
    }
}
