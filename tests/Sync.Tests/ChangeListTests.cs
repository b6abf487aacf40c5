/*
 * xUnit tests of ChangeList.IsEqual over its six sets. Sets holding the same elements in another
 * order compare equal. One extra element in any single set makes the lists unequal. A null set
 * equals only another null set, and both a null argument and a subclass instance compare unequal.
 * The generic NewList helper, through its new() constraint, builds either the base type or the
 * derived type from the same data.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace PELDEBEX.ServerCluster.Sync.Tests
{
    public class ChangeListTests
    {
        /// <summary>
        /// Adds nothing, so the only difference from a base list is the runtime type.
        /// </summary>
        private class DerivedChangeList : ChangeList<string, string, int>
        {
        }

        /// <summary>
        /// Every call builds fresh HashSets, so a test that mutates one list never changes another.
        /// The reversed flag only changes the order the elements are inserted in.
        /// </summary>
        private static T NewList<T>(bool reversed)
            where T : ChangeList<string, string, int>, new()
        {
            string[] names = reversed ? new[] { "b", "a" } : new[] { "a", "b" };
            int[] numbers = reversed ? new[] { 2, 1 } : new[] { 1, 2 };
            return new T
            {
                AddToSrcList = new HashSet<string>(names),
                UpdateToSrcList = new HashSet<int>(numbers),
                DeleteFromSrcList = new HashSet<int>(numbers),
                AddToDestList = new HashSet<string>(names),
                UpdateToDestList = new HashSet<int>(numbers),
                DeleteFromDestList = new HashSet<int>(numbers),
            };
        }

        [Fact]
        public void ListsWithTheSameSetsInAnotherOrderAreEqual()
        {
            Assert.True(NewList<ChangeList<string, string, int>>(false).IsEqual(NewList<ChangeList<string, string, int>>(true)));
        }

        [Fact]
        public void OneDifferingSetMakesListsUnequal()
        {
            // Each action adds an element that the fixture lacks ("c" or 3) to exactly one of the
            // six sets.
            List<Action<ChangeList<string, string, int>>> changes = new List<Action<ChangeList<string, string, int>>>
            {
                l => l.AddToSrcList.Add("c"),
                l => l.UpdateToSrcList.Add(3),
                l => l.DeleteFromSrcList.Add(3),
                l => l.AddToDestList.Add("c"),
                l => l.UpdateToDestList.Add(3),
                l => l.DeleteFromDestList.Add(3),
            };
            foreach (Action<ChangeList<string, string, int>> change in changes)
            {
                // A fresh reversed list for each change means only one set differs per assertion.
                ChangeList<string, string, int> other = NewList<ChangeList<string, string, int>>(true);
                change(other);
                Assert.False(NewList<ChangeList<string, string, int>>(false).IsEqual(other));
            }
        }

        [Fact]
        public void NullSetsAreEqualOnlyToNullSets()
        {
            ChangeList<string, string, int> first = NewList<ChangeList<string, string, int>>(false);
            ChangeList<string, string, int> second = NewList<ChangeList<string, string, int>>(true);
            first.UpdateToSrcList = null;

            // The null set is checked from both sides, so IsEqual must handle null on either the
            // receiver or the argument.
            Assert.False(first.IsEqual(second));
            Assert.False(second.IsEqual(first));
            second.UpdateToSrcList = null;
            Assert.True(first.IsEqual(second));
        }

        [Fact]
        public void NullListIsNotEqual()
        {
            Assert.False(NewList<ChangeList<string, string, int>>(false).IsEqual(null));
        }

        [Fact]
        public void SubclassInstanceIsNeverEqual()
        {
            // The lists hold identical contents, so the false result depends only on the derived
            // runtime type.
            Assert.False(NewList<ChangeList<string, string, int>>(false).IsEqual(NewList<DerivedChangeList>(false)));
        }
    }
}
