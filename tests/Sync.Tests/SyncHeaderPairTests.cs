/*
 * Tests SyncHeaderPair. A new pair starts as NotSync and stays findable in a HashSet after its
 * state and sync date change. Pairs are equal only when they wrap the same header objects,
 * whatever their state or dates. Clone returns an equal SyncHeaderPair as object, and EntityHeader
 * reflects later edits to the header it wraps.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Object;
using Xunit;

namespace PELDEBEX.ServerCluster.Sync.Tests
{
    public class SyncHeaderPairTests
    {
        private static readonly Guid InfoFloId = new Guid("11111111-2222-3333-4444-555555555555");

        /// <summary>
        /// Every call creates new header objects, so two calls never share an instance even though
        /// the ids match.
        /// </summary>
        private static EntityHeader<Guid> InfoFloHeader()
        {
            return new EntityHeader<Guid>(new SyncHeader<Guid> { Id = InfoFloId });
        }

        private static EntityHeader<string> ExternalHeader()
        {
            return new EntityHeader<string>(new SyncHeader<string> { Id = "QB-1" });
        }

        [Fact]
        public void NewPairIsNotSyncAndStaysFindableInASetAfterItsStateChanges()
        {
            SyncHeaderPair<string> pair = new SyncHeaderPair<string>(InfoFloHeader(), ExternalHeader());
            HashSet<SyncHeaderPair<string>> pairs = new HashSet<SyncHeaderPair<string>> { pair };

            Assert.Equal(HeaderPairState.NotSync, pair.HeaderPairState);
            pair.HeaderPairState = HeaderPairState.Success;
            // The state and date change after the pair is in the set. Contains still succeeding
            // means the hash ignores them.
            pair.InfoFloLastSyncDate = DateTime.UtcNow;

            Assert.Contains(pair, pairs);
        }

        [Fact]
        public void PairsAreEqualOnlyOverTheSameHeaderObjects()
        {
            EntityHeader<Guid> infoFlo = InfoFloHeader();
            EntityHeader<string> external = ExternalHeader();
            SyncHeaderPair<string> pair = new SyncHeaderPair<string>(infoFlo, external);
            // This pair wraps the very same header objects but has a different state and sync
            // date, and it is still expected to be equal.
            SyncHeaderPair<string> sameHeaders = new SyncHeaderPair<string>(infoFlo, external)
            {
                HeaderPairState = HeaderPairState.Failed,
                ExternalLastSyncdate = DateTime.UtcNow,
            };
            // Fresh headers with identical ids compare unequal, so pair equality does not go
            // through the ids.
            SyncHeaderPair<string> sameIds = new SyncHeaderPair<string>(InfoFloHeader(), ExternalHeader());

            Assert.True(pair.Equals((object)sameHeaders));
            Assert.True(pair == sameHeaders);
            Assert.Equal(pair.GetHashCode(), sameHeaders.GetHashCode());
            Assert.False(pair.Equals((object)sameIds));
            Assert.True(pair != sameIds);
        }

        [Fact]
        public void CloneIsASyncHeaderPairEqualToTheOriginal()
        {
            SyncHeaderPair<string> pair = new SyncHeaderPair<string>(InfoFloHeader(), ExternalHeader())
            {
                HeaderPairState = HeaderPairState.Success,
            };

            // Clone returns object, hence the type check and the cast before reading the state.
            object clone = pair.Clone();

            Assert.IsType<SyncHeaderPair<string>>(clone);
            Assert.Equal(pair, clone);
            Assert.Equal(HeaderPairState.Success, ((SyncHeaderPair<string>)clone).HeaderPairState);
        }

        [Fact]
        public void EntityHeaderShowsChangesToTheWrappedHeader()
        {
            SyncHeader<string> header = new SyncHeader<string> { Id = "QB-1" };
            EntityHeader<string> view = new EntityHeader<string>(header);
            DateTime updated = new DateTime(2021, 5, 6);

            // The header is edited after wrapping, and the view must report the new id, removal
            // flag and date.
            header.Id = "QB-2";
            header.IsRemoved = true;
            header.LastUpdate = updated;

            Assert.Equal("QB-2", view.Id);
            Assert.True(view.IsRemoved);
            Assert.Equal(updated, view.LastUpdate);
        }
    }
}
