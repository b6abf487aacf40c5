/*
 * Names the action a sync takes on an entity or its state; None, which is zero, is the default.
 */
namespace PELDEBEX.ServerCluster.Sync
{
    public enum SyncOperationType
    {
        None = 0,
        UpdateEntityState,
        DeleteEntityState,
        AddToExternal,
        UpdateToExternal,
        DeleteFromInfoFlo,
        AddToInfoFlo,
        UpdateToInfoFlo,
        DeleteFromExternal
    }
}
