/*
 * Pairs an InfoFlo entity header with an external one and tracks a last-sync time for each side
 * and a HeaderPairState, which starts at NotSync. The two headers are fixed at construction, while
 * the dates and the state stay mutable. Identity is by header reference: Equals, the operators and
 * GetHashCode look only at which two header objects are held, never at the dates or the state.
 * Clone keeps the same two headers, so a clone equals its source even after its state changes.
 */
using System;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.ServerCluster.Sync
{
    public class BaseSyncHeaderPair<TInfoFloId, TExternalId> : ICloneable
    {
        public BaseSyncHeaderPair(
            EntityHeader<TInfoFloId> infoFloSyncHeader,
            EntityHeader<TExternalId> externalSyncHeader)
        {
            m_infoFloSyncHeader = infoFloSyncHeader;
            m_externalSyncHeader = externalSyncHeader;
            HeaderPairState = HeaderPairState.NotSync;
        }

        public EntityHeader<TInfoFloId> InfoFloSyncHeader { get { return m_infoFloSyncHeader; } }
        readonly EntityHeader<TInfoFloId> m_infoFloSyncHeader;
        public DateTime? InfoFloLastSyncDate { get; set; }
        public EntityHeader<TExternalId> ExternalSyncHeader { get { return m_externalSyncHeader; } }
        readonly EntityHeader<TExternalId> m_externalSyncHeader;
        public DateTime? ExternalLastSyncdate { get; set; }
        public HeaderPairState HeaderPairState { get; set; }

        /// <summary>
        /// This is a shallow copy: the header objects are shared and only the dates and state are
        /// copied. The method is virtual so that a subclass can return its own type, because this
        /// version always constructs the base type.
        /// </summary>
        public virtual object Clone()
        {
            return new BaseSyncHeaderPair<TInfoFloId, TExternalId>(this.InfoFloSyncHeader, this.ExternalSyncHeader)
            {
                InfoFloLastSyncDate = this.InfoFloLastSyncDate,
                ExternalLastSyncdate = this.ExternalLastSyncdate,
                HeaderPairState = this.HeaderPairState,
            };
        }

        public bool Equals(BaseSyncHeaderPair<TInfoFloId, TExternalId> other)
        {
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (other == null)
            {
                return false;
            }

            // Because the comparison is by reference, two pairs that wrap distinct headers with
            // identical values are unequal. EntityHeader does not override Equals.
            return
                ReferenceEquals(this.InfoFloSyncHeader, other.InfoFloSyncHeader) &&
                ReferenceEquals(this.ExternalSyncHeader, other.ExternalSyncHeader);
        }

        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(obj, this))
            {
                return true;
            }
            if (obj == null)
            {
                return false;
            }
            // The exact type check stops a SyncHeaderPair from equalling a base pair that holds
            // the same headers.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            BaseSyncHeaderPair<TInfoFloId, TExternalId> obj2 = (BaseSyncHeaderPair<TInfoFloId, TExternalId>)obj;

            return this.Equals(obj2);
        }

        public static bool operator ==(BaseSyncHeaderPair<TInfoFloId, TExternalId> obj1, BaseSyncHeaderPair<TInfoFloId, TExternalId> obj2)
        {
            if (object.ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            // The object casts keep these null checks from re-entering this operator.
            if (((object)obj1 == null) || ((object)obj2 == null))
            {
                return false;
            }

            return obj1.Equals(obj2);
        }
        public static bool operator !=(BaseSyncHeaderPair<TInfoFloId, TExternalId> obj1, BaseSyncHeaderPair<TInfoFloId, TExternalId> obj2)
        {
            return !(obj1 == obj2);
        }
        public static bool operator ==(BaseSyncHeaderPair<TInfoFloId, TExternalId> obj1, object obj2)
        {
            if (object.ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            if ((obj1 is null) || (obj2 is null))
            {
                return false;
            }

            return obj1.Equals(obj2);
        }
        public static bool operator !=(BaseSyncHeaderPair<TInfoFloId, TExternalId> obj1, object obj2)
        {
            return !(obj1 == obj2);
        }
        public static bool operator ==(object obj1, BaseSyncHeaderPair<TInfoFloId, TExternalId> obj2)
        {
            if (object.ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            if ((obj1 is null) || ((object)obj2 == null))
            {
                return false;
            }

            return obj2.Equals(obj1);
        }
        public static bool operator !=(object obj1, BaseSyncHeaderPair<TInfoFloId, TExternalId> obj2)
        {
            return !(obj1 == obj2);
        }

        public override int GetHashCode()
        {
            // Hashes only the two headers, to match Equals. Since * binds tighter than ^, the
            // result is (InfoFlo hash * 397) ^ external hash.
            return
                EquatableUtils.GetObjectHashCode(InfoFloSyncHeader) * 397 ^
                EquatableUtils.GetObjectHashCode(ExternalSyncHeader);
        }
    }
}
