/*
 * Holds a QuickBooks connection's realm id plus its access and refresh tokens, each with its own
 * expiry time, as serializable data.
 */
using System;

namespace PELDEBEX.ServerCluster.Sync
{
    [Serializable]
    public class QuickBooksSessionDetails
    {
        public string RealmId { get; set; }
        public string AccessToken { get; set; }
        public DateTime AccessTokenExpireDateTime { get; set; }
        public string RefreshToken { get; set; }
        public DateTime RefreshTokenExpireDateTime { get; set; }
    }
}
