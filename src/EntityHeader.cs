/*
 * Wraps a SyncHeader and exposes its Id, IsRemoved and LastUpdate as read-only properties, reading
 * through to the wrapped header on each access.
 */
using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Sync
{
    public class EntityHeader<TId>
    {
        /// <summary>
        /// A null syncHeader is accepted here, but every property then throws
        /// NullReferenceException.
        /// </summary>
        public EntityHeader(SyncHeader<TId> syncHeader)
        {
            m_syncHeader = syncHeader;
        }
        public TId Id { get { return m_syncHeader.Id; } }
        public bool IsRemoved { get { return m_syncHeader.IsRemoved; } }
        public DateTime? LastUpdate { get { return m_syncHeader.LastUpdate; } }

        protected readonly SyncHeader<TId> m_syncHeader;
    }
}
