using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Common.Sync
{
    /// <summary>
    /// Header of a business-system record, keyed by Guid.
    /// </summary>
    public class InfoFloHeader : SyncHeader<Guid>
    {
    }
}
