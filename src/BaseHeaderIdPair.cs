/*
 * Holds a serializable record that links an InfoFlo-side id and an external id, each with its own
 * optional last-sync time, plus the pair's HeaderPairState. The Field and DataMember attributes
 * expose every property to persistence and to data-contract serialization under the names given.
 * Equality is by value. The typed Equals first defers to ObjectBase's Equals and then compares all
 * five properties. The object overload and the operators route into it, and GetHashCode mixes the
 * same five values over the base hash.
 */
using System;
using System.Runtime.Serialization;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Sync
{
    [Serializable]
    [DataContract]
    public class BaseHeaderIdPair<TInfoFloId, TExternalId> : ObjectBase, IEquatable<BaseHeaderIdPair<TInfoFloId, TExternalId>>
    {
        [Field("InfoFloId")]
        [DataMember]
        public TInfoFloId InfoFloId { get; set; }
        [DataMember]
        [Field("InfoFloLastSync")]
        public DateTime? InfoFloLastSync { get; set; }
        [Field("ExternalId")]
        [DataMember]
        public TExternalId ExternalId { get; set; }
        [DataMember]
        [Field("ExternalLastSync")]
        public DateTime? ExternalLastSync { get; set; }
        [DataMember]
        [Field("HeaderPairState", Type = typeof(HeaderPairState))]
        public HeaderPairState HeaderPairState { get; set; }

        public bool Equals(BaseHeaderIdPair<TInfoFloId, TExternalId> other)
        {
            if (!base.Equals(other))
            {
                return false;
            }

            // object.Equals handles a null generic id on either side. The lifted == on the
            // nullable dates is true for two nulls but false for a null against a value.
            return
                ((object.Equals(this.InfoFloId, other.InfoFloId)) &&
                (this.InfoFloLastSync == other.InfoFloLastSync) &&
                ((object.Equals(this.ExternalId, other.ExternalId)) &&
                (this.ExternalLastSync == other.ExternalLastSync) &&
                (this.HeaderPairState == other.HeaderPairState)));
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
            // An exact type match keeps a derived pair, such as HeaderIdPair, from equalling a
            // base instance with the same values, and it guarantees that the cast below succeeds.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            BaseHeaderIdPair<TInfoFloId, TExternalId> obj2 = (BaseHeaderIdPair<TInfoFloId, TExternalId>)obj;

            return this.Equals(obj2);
        }

        public static bool operator ==(BaseHeaderIdPair<TInfoFloId, TExternalId> obj1, BaseHeaderIdPair<TInfoFloId, TExternalId> obj2)
        {
            if (object.ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            // Casting to object makes these null tests plain reference checks instead of calls
            // back into this operator.
            if (((object)obj1 == null) || ((object)obj2 == null))
            {
                return false;
            }

            return obj1.Equals(obj2);
        }

        public static bool operator !=(BaseHeaderIdPair<TInfoFloId, TExternalId> obj1, BaseHeaderIdPair<TInfoFloId, TExternalId> obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// The mixed overloads let a pair be compared with an object-typed value.
        /// obj1.Equals(object) then applies the exact-type rule, so a value of any other type is
        /// never equal.
        /// </summary>
        public static bool operator ==(BaseHeaderIdPair<TInfoFloId, TExternalId> obj1, object obj2)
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

        public static bool operator !=(BaseHeaderIdPair<TInfoFloId, TExternalId> obj1, object obj2)
        {
            return !(obj1 == obj2);
        }

        public static bool operator ==(object obj1, BaseHeaderIdPair<TInfoFloId, TExternalId> obj2)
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

        public static bool operator !=(object obj1, BaseHeaderIdPair<TInfoFloId, TExternalId> obj2)
        {
            return !(obj1 == obj2);
        }

        public override int GetHashCode()
        {
            int hashCode = base.GetHashCode();
            // Each step multiplies the running hash by 397 before XOR-ing in the next field, so
            // field order matters. A null id contributes 0, and a null DateTime? also hashes to 0.
            // Overflow wraps silently in the default unchecked context.
            hashCode = hashCode * 397 ^ (InfoFloId == null ? 0 : InfoFloId.GetHashCode());
            hashCode = hashCode * 397 ^ InfoFloLastSync.GetHashCode();
            hashCode = hashCode * 397 ^ (ExternalId == null ? 0 : ExternalId.GetHashCode());
            hashCode = hashCode * 397 ^ ExternalLastSync.GetHashCode();
            hashCode = hashCode * 397 ^ HeaderPairState.GetHashCode();
            return hashCode;
        }
    }
}
