/*
 * Exercises the sync model types once each and prints what they give. It builds a SyncConfig from
 * account flags and a category list, and groups QuickBooks field mappings by key. It then puts a
 * header pair into a HashSet and changes the pair's state, and compares two change lists whose
 * sets hold the same items in another order. Last, it takes a progress snapshot and keeps changing
 * the live progress. The only shared object is the header pair, which is reused in both change
 * lists.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Module;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.ServerCluster.Sync.Offline;

namespace PELDEBEX.ServerCluster.Sync.Example
{
    /// <summary>
    /// Uses the sync model types as the server would, and prints what they give.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // A sync config built from an account's settings and its categories.
            AccountSyncConfig account = new AccountSyncConfig { IsEnabled = true, IsSyncAddFromExternal = true };
            List<AccountCategory> categories = new List<AccountCategory>
            {
                new AccountCategory { Id = Guid.NewGuid() },
                new AccountCategory { Id = Guid.NewGuid(), IsDefault = true },
            };
            // Only the second category is marked default, so the default printed below is that
            // category's Guid. The SyncConfigTests expect every category id to be collected in
            // list order.
            SyncConfig config = new SyncConfig(SyncMode.TwoWay, account, categories);
            Console.WriteLine("Enabled: " + config.IsEnabled + ", add from external: " + config.IsSyncAddFromExternal);
            Console.WriteLine("Categories: " + string.Join(", ", config.CategoryIds));
            Console.WriteLine("Default category: " + config.DefaultCategoryId);

            // Field mappings grouped by key.
            QuickBooksSyncConfig quickBooks = new QuickBooksSyncConfig();
            // Both Phone entries fall under one key, so GetMappings prints Phone -> Work, Mobile
            // and then Email -> Main. The values keep the order they were added in.
            quickBooks.Mappings.Add(new Mapping<string, string>("Phone", "Work"));
            quickBooks.Mappings.Add(new Mapping<string, string>("Phone", "Mobile"));
            quickBooks.Mappings.Add(new Mapping<string, string>("Email", "Main"));
            foreach (KeyValuePair<string, List<string>> mapping in quickBooks.GetMappings())
            {
                Console.WriteLine("Mapping " + mapping.Key + " -> " + string.Join(", ", mapping.Value));
            }

            // A header pair stays findable in a set after its state changes.
            SyncHeader<Guid> infoFloHeader = new SyncHeader<Guid> { Id = Guid.NewGuid(), LastUpdate = DateTime.Now };
            SyncHeader<string> externalHeader = new SyncHeader<string> { Id = "QB-1", LastUpdate = DateTime.Now };
            // Each EntityHeader reads through to the SyncHeader it wraps, so later edits to either
            // header show through the pair.
            SyncHeaderPair<string> pair = new SyncHeaderPair<string>(
                new EntityHeader<Guid>(infoFloHeader),
                new EntityHeader<string>(externalHeader));
            // The pair goes into the set while it still has its initial state. The lookup below
            // only succeeds because neither equality nor hash depends on that state.
            HashSet<SyncHeaderPair<string>> pairs = new HashSet<SyncHeaderPair<string>> { pair };
            // A newly built pair reports NotSync.
            Console.WriteLine("New pair state: " + pair.HeaderPairState);
            pair.HeaderPairState = HeaderPairState.Success;
            Console.WriteLine("Pair " + pair.ExternalSyncHeader.Id + " found after state " + pair.HeaderPairState + ": " + pairs.Contains(pair));

            // Two change lists with the same sets in another order.
            ChangeList<Guid, string, SyncHeaderPair<string>> first = new ChangeList<Guid, string, SyncHeaderPair<string>>
            {
                AddToSrcList = new HashSet<string> { "QB-2", "QB-3" },
                UpdateToDestList = new HashSet<SyncHeaderPair<string>> { pair },
            };
            ChangeList<Guid, string, SyncHeaderPair<string>> second = new ChangeList<Guid, string, SyncHeaderPair<string>>
            {
                AddToSrcList = new HashSet<string> { "QB-3", "QB-2" },
                UpdateToDestList = new HashSet<SyncHeaderPair<string>> { pair },
            };
            // The AddToSrcList sets differ only in insertion order and both UpdateToDestList sets
            // hold the same pair instance, so IsEqual prints True.
            Console.WriteLine("Change lists equal: " + first.IsEqual(second));

            // A progress snapshot is a copy, not the live instance.
            OfflineSyncProgress progress = new OfflineSyncProgress { Current = 3, Total = 10, Status = SyncProcessStatus.Busy };
            progress.Message.Add("Copied contacts");
            // Clone returns a separate copy. The message added afterwards reaches only the live
            // progress, so the snapshot prints 3/10 Busy with 1 message while the live count is 2.
            OfflineSyncProgress snapshot = progress.Clone();
            progress.Message.Add("Copied companies");
            Console.WriteLine("Snapshot: " + snapshot.Current + "/" + snapshot.Total + " " + snapshot.Status + ", messages: " + snapshot.Message.Count + " (live: " + progress.Message.Count + ")");
        }
    }
}
