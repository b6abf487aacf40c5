/*
 * Gives get, save, update and delete access by id to one side's entities after Initialize, and
 * lists an entity's distinctions as strings.
 */
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Sync
{
    public interface ISyncEntityService<TId, TEntity>
        where TEntity : class, IObjectBase<TId>
    {
        void Initialize(SyncConfig syncConfig);

        TEntity Get(TId id);

        TEntity Save(TEntity entity);

        TEntity Update(TEntity entity);

        void Delete(TId id);

        IList<string> GetDistinction(TEntity entity);
    }
}
