/*
 * Records a header pair's sync outcome; the zero default means not yet synced.
 */
namespace PELDEBEX.ServerCluster.Sync
{
    public enum HeaderPairState
    {
        NotSync = 0,
        Success,
        Failed
    }
}
