namespace PELDEBEX.ServerCluster.Common.Sync
{
    /// <summary>
    /// A record loaded from the accounting side and inserted into the business system.
    /// </summary>
    public class QBSyncEntity
    {
    }
}
