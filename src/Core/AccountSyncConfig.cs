/*
 * Holds an account's seven sync switches as DataContract booleans: whether sync is on, plus add,
 * update and delete for each direction. It gives the type value equality over all seven flags.
 * Equals compares every flag, and GetHashCode folds the same flags in the same order through
 * EquatableUtils, so configs that are equal always hash alike. Any new flag has to be added to
 * both methods, or equal configs could hash differently.
 */
using System;
using System.Runtime.Serialization;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.ServerCluster.Module
{
    /// <summary>
    /// An account's sync settings: whether sync is on, and which adds, updates and deletes flow in
    /// each direction.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AccountSyncConfig
    {
        [DataMember]
        public bool IsEnabled { get; set; }
        [DataMember]
        public bool IsSyncAddFromExternal { get; set; }
        [DataMember]
        public bool IsSyncUpdateFromExternal { get; set; }
        [DataMember]
        public bool IsSyncDeleteFromExternal { get; set; }
        [DataMember]
        public bool IsSyncAddFromInfoFlo { get; set; }
        [DataMember]
        public bool IsSyncUpdateFromInfoFlo { get; set; }
        [DataMember]
        public bool IsSyncDeleteFromInfoFlo { get; set; }

        public override bool Equals(object obj)
        {
            // The as cast yields null both for a null argument and for an object of another type,
            // and both cases return false. An instance of a subclass still passes this cast.
            AccountSyncConfig other = obj as AccountSyncConfig;
            if (other == null)
            {
                return false;
            }
            return
                this.IsEnabled == other.IsEnabled &&
                this.IsSyncAddFromExternal == other.IsSyncAddFromExternal &&
                this.IsSyncUpdateFromExternal == other.IsSyncUpdateFromExternal &&
                this.IsSyncDeleteFromExternal == other.IsSyncDeleteFromExternal &&
                this.IsSyncAddFromInfoFlo == other.IsSyncAddFromInfoFlo &&
                this.IsSyncUpdateFromInfoFlo == other.IsSyncUpdateFromInfoFlo &&
                this.IsSyncDeleteFromInfoFlo == other.IsSyncDeleteFromInfoFlo;
        }

        public override int GetHashCode()
        {
            // The bool hash is 1 for true and 0 for false, and each fold computes hashCode * 397 ^
            // next. For example, a config with every flag false hashes to 0, because each fold
            // gives 0 * 397 ^ 0.
            int hashCode = EquatableUtils.GetObjectHashCode(this.IsEnabled);
            hashCode = EquatableUtils.GetObjectHashCode(this.IsSyncAddFromExternal, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(this.IsSyncUpdateFromExternal, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(this.IsSyncDeleteFromExternal, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(this.IsSyncAddFromInfoFlo, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(this.IsSyncUpdateFromInfoFlo, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(this.IsSyncDeleteFromInfoFlo, hashCode);
            return hashCode;
        }
    }
}
