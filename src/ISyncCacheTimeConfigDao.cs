/*
 * Gets and saves the one sync cache time config.
 */
namespace PELDEBEX.ServerCluster.Sync
{
    public interface ISyncCacheTimeConfigDao
    {
        SyncCacheTimeConfig Get();

        void Save(SyncCacheTimeConfig syncConfig);
    }
}
