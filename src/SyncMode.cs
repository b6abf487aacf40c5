/*
 * Names the directions a sync can run between source and destination.
 */
namespace PELDEBEX.ServerCluster.Sync
{
    public enum SyncMode { SrcToDest, DestToSrc, TwoWay, Customized }
}
