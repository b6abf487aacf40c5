using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Common
{
    /// <summary>
    /// Header of a record copied by the offline sync; records are keyed by Guid.
    /// </summary>
    public class ObjectSyncHeader : SyncHeader<Guid>
    {
    }
}
