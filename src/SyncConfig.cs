/*
 * Extends an account's sync settings with the data a sync run needs: the mode, the last-synced
 * time for each side, the user, and the allowed category ids with a default. The constructors
 * chain, so each one starts with an empty CategoryIds list, then copies the enable and direction
 * flags from an AccountSyncConfig, then optionally fills in the categories. Equality and hashing
 * first defer to AccountSyncConfig and then cover every property declared here. The object
 * overload and the mixed operators route into the typed Equals.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELDEBEX.ServerCluster.Module;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.ServerCluster.Sync
{
    [Serializable]
    [DataContract]
    public class SyncConfig : AccountSyncConfig, IEquatable<SyncConfig>
    {
        /// <summary>
        /// Starting with an empty list lets the category constructor call Add without a null check.
        /// A DataContract deserializer does not run this constructor, so the list then comes only
        /// from the serialized data.
        /// </summary>
        public SyncConfig()
        {
            CategoryIds = new List<Guid>();
        }

        /// <summary>
        /// Copies the seven flags one by one rather than keeping a reference, so later changes to
        /// accountSyncConfig do not affect this instance. accountSyncConfig must not be null.
        /// </summary>
        public SyncConfig(
            SyncMode syncMode,
            AccountSyncConfig accountSyncConfig)
            : this()
        {
            SyncMode = syncMode;
            this.IsEnabled = accountSyncConfig.IsEnabled;
            this.IsSyncAddFromExternal = accountSyncConfig.IsSyncAddFromExternal;
            this.IsSyncUpdateFromExternal = accountSyncConfig.IsSyncUpdateFromExternal;
            this.IsSyncDeleteFromExternal = accountSyncConfig.IsSyncDeleteFromExternal;
            this.IsSyncAddFromInfoFlo = accountSyncConfig.IsSyncAddFromInfoFlo;
            this.IsSyncUpdateFromInfoFlo = accountSyncConfig.IsSyncUpdateFromInfoFlo;
            this.IsSyncDeleteFromInfoFlo = accountSyncConfig.IsSyncDeleteFromInfoFlo;
        }

        /// <summary>
        /// Adds every category id in input order. If several categories are marked IsDefault, the
        /// last one wins; if none is, DefaultCategoryId stays Guid.Empty. For example, A (default),
        /// B, C (default) gives CategoryIds [A, B, C] and DefaultCategoryId C. A null list throws
        /// NullReferenceException.
        /// </summary>
        public SyncConfig(
            SyncMode syncMode,
            AccountSyncConfig accountSyncConfig,
            IList<AccountCategory> accountCategories)
            : this(syncMode, accountSyncConfig)
        {
            foreach (AccountCategory workingAccountCategory in accountCategories)
            {
                this.CategoryIds.Add(workingAccountCategory.Id);
                if (workingAccountCategory.IsDefault)
                {
                    this.DefaultCategoryId = workingAccountCategory.Id;
                }
            }
        }

        [DataMember]
        public SyncMode SyncMode { get; set; }
        [DataMember]
        public DateTime LastSyncedInfoFloDateTime { get; set; }
        [DataMember]
        public DateTime LastSyncedExternalDateTime { get; set; }
        [DataMember]
        public Guid UserId { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public IList<Guid> CategoryIds { get; set; }
        [DataMember]
        public Guid DefaultCategoryId { get; set; }

        /// <summary>
        /// Starts from AccountSyncConfig's hash and passes the running value as the seed through
        /// each field, in the same order that Equals checks them.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = base.GetHashCode();
            hashCode = EquatableUtils.GetObjectHashCode(this.SyncMode, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(this.LastSyncedInfoFloDateTime, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(this.LastSyncedExternalDateTime, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(this.UserId, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(this.UserName, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode<Guid>(this.CategoryIds, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(this.DefaultCategoryId, hashCode);
            return hashCode;
        }
        /// <summary>
        /// Returns false as soon as AccountSyncConfig's own comparison fails, before any field here
        /// is read. Otherwise all seven local properties must match, and the category list is
        /// compared through EquatableUtils.EqualTo&lt;Guid&gt;.
        /// </summary>
        public bool Equals(SyncConfig other)
        {
            if (!base.Equals(other))
            {
                return false;
            }
            return
                EquatableUtils.EqualTo(this.SyncMode, other.SyncMode) &&
                EquatableUtils.EqualTo(this.LastSyncedInfoFloDateTime, other.LastSyncedInfoFloDateTime) &&
                EquatableUtils.EqualTo(this.LastSyncedExternalDateTime, other.LastSyncedExternalDateTime) &&
                EquatableUtils.EqualTo(this.UserId, other.UserId) &&
                EquatableUtils.EqualTo(this.UserName, other.UserName) &&
                EquatableUtils.EqualTo<Guid>(this.CategoryIds, other.CategoryIds) &&
                EquatableUtils.EqualTo(this.DefaultCategoryId, other.DefaultCategoryId);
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
            // The exact type match means the cast below cannot fail, and a subclass never equals a
            // plain SyncConfig.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            SyncConfig obj2 = (SyncConfig)obj;

            return this.Equals(obj2);
        }
        public static bool operator ==(SyncConfig obj1, SyncConfig obj2)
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
        public static bool operator !=(SyncConfig obj1, SyncConfig obj2)
        {
            return !(obj1 == obj2);
        }
        /// <summary>
        /// Used when the right side is typed as object. Equals(object) applies the exact-type rule,
        /// so any value that is not a SyncConfig compares unequal.
        /// </summary>
        public static bool operator ==(SyncConfig obj1, object obj2)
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
        public static bool operator !=(SyncConfig obj1, object obj2)
        {
            return !(obj1 == obj2);
        }
        public static bool operator ==(object obj1, SyncConfig obj2)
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
        public static bool operator !=(object obj1, SyncConfig obj2)
        {
            return !(obj1 == obj2);
        }
    }
}
