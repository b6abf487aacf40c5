using System;

namespace PELDEBEX.ServerCluster.Module
{
    /// <summary>
    /// A category of an account; one of them may be marked the default.
    /// </summary>
    public class AccountCategory
    {
        public Guid Id { get; set; }
        public bool IsDefault { get; set; }
    }
}
