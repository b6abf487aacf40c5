/*
 * Collects the outcome of comparing a source side with a destination side: the items to add,
 * update or delete on each side. Additions carry the other side's header type, so AddToSrcList
 * holds destination headers and AddToDestList holds source headers. Updates and deletes carry
 * header pairs. IsEqual compares two lists set by set.
 */
using System.Collections.Generic;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.ServerCluster.Sync
{
    public class ChangeList<THeaderSrc, THeaderDest, THeaderPair>
    {
        public ISet<THeaderDest> AddToSrcList { get; set; }
        public ISet<THeaderPair> UpdateToSrcList { get; set; }
        public ISet<THeaderPair> DeleteFromSrcList { get; set; }
        public ISet<THeaderSrc> AddToDestList { get; set; }
        public ISet<THeaderPair> UpdateToDestList { get; set; }
        public ISet<THeaderPair> DeleteFromDestList { get; set; }

        /// <summary>
        /// Checks the six sets in a fixed order and stops at the first set that
        /// EquatableUtils.IsSetEqual reports as unequal. The class has no == overload, so the null
        /// test is a plain reference check.
        /// </summary>
        public bool IsEqual(ChangeList<THeaderSrc, THeaderDest, THeaderPair> obj)
        {
            if (ReferenceEquals(obj, this))
            {
                return true;
            }
            if (obj == null)
            {
                return false;
            }
            // Compares against the exact closed generic type, so a subclass instance is never
            // equal to this one even with the same sets.
            if (obj.GetType() != typeof(ChangeList<THeaderSrc, THeaderDest, THeaderPair>))
            {
                return false;
            }

            if (!EquatableUtils.IsSetEqual(this.AddToSrcList, obj.AddToSrcList))
            {
                return false;
            }

            if (!EquatableUtils.IsSetEqual(this.UpdateToSrcList, obj.UpdateToSrcList))
            {
                return false;
            }

            if (!EquatableUtils.IsSetEqual(this.DeleteFromSrcList, obj.DeleteFromSrcList))
            {
                return false;
            }

            if (!EquatableUtils.IsSetEqual(this.AddToDestList, obj.AddToDestList))
            {
                return false;
            }

            if (!EquatableUtils.IsSetEqual(this.UpdateToDestList, obj.UpdateToDestList))
            {
                return false;
            }

            if (!EquatableUtils.IsSetEqual(this.DeleteFromDestList, obj.DeleteFromDestList))
            {
                return false;
            }

            return true;
        }
    }
}
