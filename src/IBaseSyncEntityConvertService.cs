using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Sync
{
    /// <summary>
    /// Both entity types must be reference types carrying their own id type, so null can mean
    /// "create new".
    /// </summary>
    public interface IBaseSyncEntityConvertService<TInfoFloId, TExternalId, TInfoFloEntity, TExternalEntity>
        where TInfoFloEntity : class, IObjectBase<TInfoFloId>
        where TExternalEntity : class, IObjectBase<TExternalId>
    {
        //sometimes to know some configs, like login address, password and etc, convert service need initialization
        void Initialize(SyncConfig syncConfig);

        /// <summary>
        /// When an existing InfoFlo entity is passed, it is the target to fill; when null, a new
        /// one is expected.
        /// </summary>
        TInfoFloEntity ConvertExternalToInfoFlo(SyncConfig syncConfig, TExternalEntity externalEntity, TInfoFloEntity infoFloEntity = null);

        /// <summary>
        /// When an existing external entity is passed, it is the target to fill; when null, a new
        /// one is expected.
        /// </summary>
        TExternalEntity ConvertInfoFloToExternal(SyncConfig syncConfig, TInfoFloEntity infoFloEntity, TExternalEntity externalEntity = null);
    }
}
