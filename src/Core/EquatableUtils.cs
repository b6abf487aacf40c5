using System.Collections.Generic;
using System.Linq;

namespace PELDEBEX.Utils.Common
{
    /// <summary>
    /// Null-safe equality and hash helpers for Equals and GetHashCode overrides.
    /// </summary>
    public static class EquatableUtils
    {
        public static int GetObjectHashCode(object value)
        {
            return value == null ? 0 : value.GetHashCode();
        }

        /// <summary>
        /// Folds the value into the running hash: hashCode * 397 ^ the value's hash.
        /// </summary>
        public static int GetObjectHashCode(object value, int hashCode)
        {
            unchecked
            {
                return hashCode * 397 ^ GetObjectHashCode(value);
            }
        }

        /// <summary>
        /// Folds each item in order; a null list leaves the hash as it is.
        /// </summary>
        public static int GetObjectHashCode<T>(IList<T> list, int hashCode)
        {
            if (list != null)
            {
                foreach (T item in list)
                {
                    hashCode = GetObjectHashCode(item, hashCode);
                }
            }
            return hashCode;
        }

        public static bool EqualTo(object a, object b)
        {
            return object.Equals(a, b);
        }

        /// <summary>
        /// The same items in the same order; two nulls are equal, one null is not.
        /// </summary>
        public static bool EqualTo<T>(IList<T> a, IList<T> b)
        {
            if (a == null || b == null)
            {
                return a == b;
            }
            return a.SequenceEqual(b);
        }

        /// <summary>
        /// The same elements whatever their order; two nulls are equal, one null is not.
        /// </summary>
        public static bool IsSetEqual<T>(ISet<T> a, ISet<T> b)
        {
            if (a == null || b == null)
            {
                return a == b;
            }
            return a.SetEquals(b);
        }
    }
}
