/*
 * Specializes the id pair with a Guid InfoFlo id and adds no members.
 */
using System;
using System.Runtime.Serialization;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Sync
{
    [Serializable]
    [DataContract]
    public class HeaderIdPair<TId> : BaseHeaderIdPair<Guid, TId>
    {
    }
}
