/*
 * Declares the operations a sync peer offers. Work sessions are keyed by a Guid that BeginSync
 * hands out. It also covers reading and setting the clock, listing per-table object headers from a
 * given time, and loading, inserting, updating and deleting objects. Each kind of write has its
 * own Done call. The only state it carries is the pair of batch-mode properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Sync.Offline
{
    public interface IOfflineSyncService
    {
        bool IsEnableBatchMode { get;  set; }
        int BatchModeObjectCount { get;  set; }

        bool IsReady(Guid workId);
        void PingActive(Guid workId);
        /// <summary>
        /// Reports success as a bool and returns the session id through the out parameter, which
        /// IsReady, PingActive and EndSync then take.
        /// </summary>
        bool BeginSync(Guid userId, out Guid workId);
        void EndSync(Guid workId);

        DateTime GetCurrentTime();
        void SyncClock();
        void SyncClock(DateTime now);

        IList<ObjectSyncHeader> GetHeaderList(string tableName, DateTime from);
        IList<ObjectSyncHeader> GetHeaderList(Guid userId, string tableName, DateTime from);
        IObjectBase Load(string tableName, Guid objectId);
        void Insert(string tableName, IObjectBase obj);
        void InsertDone();
        void Update(string tableName, IObjectBase obj, ObjectSyncHeader oldHeader);
        void UpdateDone();
        void Delete(string tableName, ObjectSyncHeader newHeader, ObjectSyncHeader oldHeader);
        void DeleteDone();
        void ResetExtensionCache();
    }
}
