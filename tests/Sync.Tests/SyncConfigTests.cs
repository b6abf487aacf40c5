/*
 * Tests SyncConfig. The mode and seven flags must be copied from an AccountSyncConfig, and
 * category ids collected in list order, with the last default winning. A missing default gives
 * Guid.Empty and a null category list throws. Equal configs hash alike, a changed flag breaks
 * equality, and a config survives a DataContract round trip.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Module;
using Xunit;

namespace PELDEBEX.ServerCluster.Sync.Tests
{
    public class SyncConfigTests
    {
        private static readonly Guid First = new Guid("11111111-1111-1111-1111-111111111111");
        private static readonly Guid Second = new Guid("22222222-2222-2222-2222-222222222222");
        private static readonly Guid Third = new Guid("33333333-3333-3333-3333-333333333333");

        private static AccountSyncConfig Account()
        {
            // The flags mix true and false, so a flag copied into the wrong property would change
            // the compared array.
            return new AccountSyncConfig
            {
                IsEnabled = true,
                IsSyncAddFromExternal = true,
                IsSyncUpdateFromExternal = false,
                IsSyncDeleteFromExternal = true,
                IsSyncAddFromInfoFlo = false,
                IsSyncUpdateFromInfoFlo = true,
                IsSyncDeleteFromInfoFlo = true,
            };
        }

        private static SyncConfig Config()
        {
            // First and Third are both marked default, so the expected default is Third, the later
            // one. UserName is set after construction and goes through the round trip too.
            return new SyncConfig(SyncMode.TwoWay, Account(), new List<AccountCategory>
            {
                new AccountCategory { Id = First, IsDefault = true },
                new AccountCategory { Id = Second },
                new AccountCategory { Id = Third, IsDefault = true },
            })
            {
                UserName = "user",
            };
        }

        [Fact]
        public void AccountConstructorCopiesTheEnableAndDirectionFlags()
        {
            AccountSyncConfig account = Account();
            SyncConfig config = new SyncConfig(SyncMode.SrcToDest, account);

            Assert.Equal(SyncMode.SrcToDest, config.SyncMode);
            Assert.Equal(
                new[] { account.IsEnabled, account.IsSyncAddFromExternal, account.IsSyncUpdateFromExternal, account.IsSyncDeleteFromExternal, account.IsSyncAddFromInfoFlo, account.IsSyncUpdateFromInfoFlo, account.IsSyncDeleteFromInfoFlo },
                new[] { config.IsEnabled, config.IsSyncAddFromExternal, config.IsSyncUpdateFromExternal, config.IsSyncDeleteFromExternal, config.IsSyncAddFromInfoFlo, config.IsSyncUpdateFromInfoFlo, config.IsSyncDeleteFromInfoFlo });
        }

        [Fact]
        public void CategoryConstructorCollectsEveryIdAndTheLastDefaultWins()
        {
            SyncConfig config = Config();
            // No category is marked default here, so the default id stays Guid.Empty.
            SyncConfig noDefault = new SyncConfig(SyncMode.TwoWay, Account(), new List<AccountCategory> { new AccountCategory { Id = First } });

            Assert.Equal(new[] { First, Second, Third }, config.CategoryIds);
            Assert.Equal(Third, config.DefaultCategoryId);
            Assert.Equal(Guid.Empty, noDefault.DefaultCategoryId);
            // A null category list is not checked before use and surfaces as a
            // NullReferenceException. ThrowsAny also accepts derived exception types.
            Assert.ThrowsAny<NullReferenceException>(() => new SyncConfig(SyncMode.TwoWay, Account(), null));
        }

        [Fact]
        public void EqualConfigsHashAlikeAndABaseFlagMakesThemUnequal()
        {
            SyncConfig changed = Config();
            // Only one flag differs, which is enough for Equals to return false.
            changed.IsSyncAddFromInfoFlo = true;

            // The two configs are separate instances, so == must compare values rather than
            // references.
            Assert.True(Config() == Config());
            Assert.Equal(Config().GetHashCode(), Config().GetHashCode());
            Assert.False(Config().Equals(changed));
            Assert.False(Config().Equals((SyncConfig)null));
        }

        [Fact]
        public void ConfigSurvivesDataContractRoundTrip()
        {
            SyncConfig config = Config();

            Assert.Equal(config, Serialization.DataContractRoundTrip(config));
        }
    }
}
