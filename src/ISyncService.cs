/*
 * Runs a sync for a config; progress reporting and the cancellation token are both optional.
 */
using System;
using System.Threading;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.ServerCluster.Sync
{
    public interface ISyncService
    {
        SyncResult Sync(SyncConfig config, IProgress<AsyncRequestProgress> progress = null, CancellationToken token = default(CancellationToken));
    }
}
