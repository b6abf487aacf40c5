/*
 * Declares a single operation that runs a sync with no arguments and returns nothing.
 */
namespace PELDEBEX.ServerCluster.Sync.QuickBooks
{
    public interface IQuickBooksSyncProcess
    {
        void SyncNow();
    }
}
