/*
 * Checks that OfflineSyncProgress.Clone copies the start time, status, counts and messages, and
 * that the copy is a separate object whose message list no longer follows the original.
 */
using System;
using PELDEBEX.ServerCluster.Sync.Offline;
using Xunit;

namespace PELDEBEX.ServerCluster.Sync.Tests
{
    public class OfflineSyncProgressTests
    {
        [Fact]
        public void CloneKeepsValuesAndIsIndependentOfTheLiveProgress()
        {
            OfflineSyncProgress progress = new OfflineSyncProgress
            {
                StartTime = new DateTime(2024, 2, 3),
                Status = SyncProcessStatus.Busy,
                Current = 4,
                Total = 9,
            };
            progress.Message.Add("first");

            OfflineSyncProgress clone = progress.Clone();
            // This message is added after cloning. The clone holding only "first" shows its list
            // is a separate copy.
            progress.Message.Add("second");

            Assert.NotSame(progress, clone);
            Assert.Equal(new DateTime(2024, 2, 3), clone.StartTime);
            Assert.Equal(SyncProcessStatus.Busy, clone.Status);
            Assert.Equal(4, clone.Current);
            Assert.Equal(9, clone.Total);
            Assert.Equal(new[] { "first" }, clone.Message);
        }
    }
}
