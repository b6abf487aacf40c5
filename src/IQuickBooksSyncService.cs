/*
 * Declares a second sync side: set a config, list headers since a time with no user filter, and
 * load one entity by a string id.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Common;
using PELDEBEX.ServerCluster.Common.Sync;

namespace PELDEBEX.ServerCluster.Sync
{
    public interface IQuickBooksSyncService
    {
        void SetConfig(QuickBooksSyncServiceConfig config);

        IList<QBHeader> GetHeaderList(DateTime from);

        QBSyncEntity Load(string objectId);
    }
}
