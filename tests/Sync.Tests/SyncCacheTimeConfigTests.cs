/*
 * Checks SyncCacheTimeConfig equality. Fresh configs are equal, hash alike and differ from null.
 * Setting any one public property to a date makes a config unequal to a fresh one.
 */
using System;
using System.Reflection;
using Xunit;

namespace PELDEBEX.ServerCluster.Sync.Tests
{
    public class SyncCacheTimeConfigTests
    {
        [Fact]
        public void NewConfigsAreEqualWithEqualHashes()
        {
            Assert.True(new SyncCacheTimeConfig().Equals(new SyncCacheTimeConfig()));
            Assert.Equal(new SyncCacheTimeConfig().GetHashCode(), new SyncCacheTimeConfig().GetHashCode());
            Assert.False(new SyncCacheTimeConfig().Equals(null));
        }

        [Fact]
        public void ChangingAnyOneTimeMakesConfigsUnequal()
        {
            // Reflection covers every public property, so a new property is tested automatically.
            // It must accept a DateTime, though, or SetValue throws.
            foreach (PropertyInfo property in typeof(SyncCacheTimeConfig).GetProperties())
            {
                SyncCacheTimeConfig changed = new SyncCacheTimeConfig();
                property.SetValue(changed, new DateTime(2030, 1, 1));

                Assert.False(new SyncCacheTimeConfig().Equals(changed), property.Name);
                // Equals is called once typed and once through object, so both paths must see the
                // changed time.
                Assert.False(new SyncCacheTimeConfig().Equals((object)changed), property.Name);
            }
        }
    }
}
