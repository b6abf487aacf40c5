namespace PELDEBEX.Utils.Common
{
    /// <summary>
    /// Progress reported by a long-running request.
    /// </summary>
    public class AsyncRequestProgress
    {
    }
}
