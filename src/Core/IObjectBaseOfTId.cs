namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// A persisted object whose id is of type TId.
    /// </summary>
    public interface IObjectBase<TId>
    {
    }
}
