/*
 * xUnit tests of HeaderIdPair<string> equality. Equals, ==, != and GetHashCode must all agree
 * across its six fields. A derived instance never equals a base one, and comparison with null is
 * false on either side. A pair must also come back equal after a DataContractSerializer round
 * trip. NewPair fills every field with fixed values, so two calls give separate but equal pairs.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace PELDEBEX.ServerCluster.Sync.Tests
{
    public class HeaderIdPairTests
    {
        /// <summary>
        /// Adds no members, so only the runtime type separates it from the base pair.
        /// </summary>
        private class DerivedPair : HeaderIdPair<string>
        {
        }

        private static T NewPair<T>()
            where T : HeaderIdPair<string>, new()
        {
            return new T
            {
                Id = new Guid("11111111-2222-3333-4444-555555555555"),
                InfoFloId = new Guid("66666666-7777-8888-9999-000000000000"),
                InfoFloLastSync = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc),
                ExternalId = "QB-1",
                ExternalLastSync = new DateTime(2020, 1, 3, 0, 0, 0, DateTimeKind.Utc),
                HeaderPairState = HeaderPairState.Success,
            };
        }

        [Fact]
        public void PairsWithTheSameFieldsAreEqualAndAnyFieldChangeMakesThemUnequal()
        {
            Assert.True(NewPair<HeaderIdPair<string>>().Equals(NewPair<HeaderIdPair<string>>()));
            Assert.True(NewPair<HeaderIdPair<string>>() == NewPair<HeaderIdPair<string>>());
            Assert.Equal(NewPair<HeaderIdPair<string>>().GetHashCode(), NewPair<HeaderIdPair<string>>().GetHashCode());

            // Each action changes exactly one field to a value that differs from the fixture.
            // Setting InfoFloLastSync to null, for example, shows that the date is nullable and
            // still takes part in equality.
            List<Action<HeaderIdPair<string>>> changes = new List<Action<HeaderIdPair<string>>>
            {
                p => p.Id = Guid.NewGuid(),
                p => p.InfoFloId = Guid.NewGuid(),
                p => p.InfoFloLastSync = null,
                p => p.ExternalId = "QB-2",
                p => p.ExternalLastSync = DateTime.MinValue,
                p => p.HeaderPairState = HeaderPairState.Failed,
            };
            foreach (Action<HeaderIdPair<string>> change in changes)
            {
                HeaderIdPair<string> changed = NewPair<HeaderIdPair<string>>();
                change(changed);
                Assert.False(NewPair<HeaderIdPair<string>>().Equals(changed));
                // != is checked alongside Equals, so the operator must give the opposite of
                // equality for every field.
                Assert.True(NewPair<HeaderIdPair<string>>() != changed);
            }
        }

        [Fact]
        public void DerivedPairNeverEqualsBasePair()
        {
            HeaderIdPair<string> pair = NewPair<HeaderIdPair<string>>();
            DerivedPair derived = NewPair<DerivedPair>();

            // Both directions are checked, so the type test must hold whichever object's Equals is
            // called.
            Assert.False(pair.Equals((object)derived));
            Assert.False(derived.Equals((object)pair));
            Assert.False(pair == (object)derived);
        }

        [Fact]
        public void ComparisonWithNullIsFalseOnEitherSide()
        {
            HeaderIdPair<string> pair = NewPair<HeaderIdPair<string>>();
            HeaderIdPair<string> none = null;

            // Covers the typed overload and the object overload of Equals with a null argument.
            Assert.False(pair.Equals(none));
            Assert.False(pair.Equals((object)null));
            Assert.False(pair == none);
            Assert.False(none == pair);
            Assert.True(pair != (object)null);
            Assert.True((object)null != pair);
            // Comparing null with null through == must be true, so the operator has to accept a
            // null left operand.
            Assert.True(none == null);
        }

        [Fact]
        public void PairSurvivesDataContractRoundTrip()
        {
            HeaderIdPair<string> pair = NewPair<HeaderIdPair<string>>();

            // Every field that NewPair sets must come back through the data contract, or the
            // round-tripped pair would differ in that field.
            Assert.Equal(pair, Serialization.DataContractRoundTrip(pair));
        }
    }
}
