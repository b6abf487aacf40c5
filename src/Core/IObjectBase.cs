namespace PELDEBEX.ServerCluster.Common
{
    /// <summary>
    /// A persisted object as the offline and business-system services load and insert it.
    /// </summary>
    public interface IObjectBase
    {
    }
}
