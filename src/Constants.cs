/*
 * Holds constant values shared across sync code.
 */
namespace PELDEBEX.ServerCluster.Sync
{
    using System;

    public static class Constants
    {
        /// <summary>
        /// Created with DateTimeKind.Unspecified.
        /// </summary>
        public static readonly DateTime MinSyncDate = new DateTime(1971, 1, 1);
    }
}
