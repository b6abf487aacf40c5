/*
 * Names three update modes; NoAction comes first, so it is the enum's default value.
 */
namespace PELDEBEX.ServerCluster.Sync
{
    public enum UpdateMode
    {
        NoAction,
        Override,
        Append,
    }
}
