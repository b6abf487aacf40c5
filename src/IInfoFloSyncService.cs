/*
 * Declares the contract for one side of a sync: set a config, list a user's headers since a time,
 * load one object, insert or update entities, and read back errors.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Common;
using PELDEBEX.ServerCluster.Common.Sync;

namespace PELDEBEX.ServerCluster.Sync
{
    public interface IInfoFloSyncService
    {
        void SetConfig(InfoFloSyncServiceConfig config);
        IList<InfoFloHeader> GetHeaderList(Guid userId, DateTime from);
        IObjectBase Load(Guid objectId);
        void Insert(QBSyncEntity obj);
        void Update(QBSyncEntity obj, InfoFloHeader oldHeader);
        string GetErrors();
    }
}
