using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Common.Sync
{
    /// <summary>
    /// Header of an accounting-side record, whose ids are strings.
    /// </summary>
    public class QBHeader : SyncHeader<string>
    {
    }
}
