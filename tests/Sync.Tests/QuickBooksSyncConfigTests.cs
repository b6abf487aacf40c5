/*
 * Tests QuickBooksSyncConfig.GetMappings, which groups values by key with duplicates kept. It also
 * covers null Mappings and checks that the mappings survive an XmlSerializer round trip.
 */
using System.Collections.Generic;
using Xunit;

namespace PELDEBEX.ServerCluster.Sync.Tests
{
    public class QuickBooksSyncConfigTests
    {
        /// <summary>
        /// Key A receives x, y, x in that order and B receives z. The repeated A -&gt; x pair is
        /// what shows that duplicates are kept.
        /// </summary>
        private static QuickBooksSyncConfig Config()
        {
            QuickBooksSyncConfig config = new QuickBooksSyncConfig();
            config.Mappings.Add(new Mapping<string, string>("A", "x"));
            config.Mappings.Add(new Mapping<string, string>("B", "z"));
            config.Mappings.Add(new Mapping<string, string>("A", "y"));
            config.Mappings.Add(new Mapping<string, string>("A", "x"));
            return config;
        }

        [Fact]
        public void GetMappingsGroupsValuesByKeyInOrderAndKeepsDuplicates()
        {
            Dictionary<string, List<string>> mappings = Config().GetMappings();

            Assert.Equal(new[] { "A", "B" }, mappings.Keys);
            Assert.Equal(new[] { "x", "y", "x" }, mappings["A"]);
            Assert.Equal(new[] { "z" }, mappings["B"]);
        }

        [Fact]
        public void NullMappingsGiveAnEmptyDictionary()
        {
            // With Mappings set to null, GetMappings must return an empty dictionary instead of
            // throwing.
            QuickBooksSyncConfig config = new QuickBooksSyncConfig { Mappings = null };

            Assert.Empty(config.GetMappings());
        }

        [Fact]
        public void ConfigKeepsItsMappingsThroughXmlSerializer()
        {
            QuickBooksSyncConfig copy = Serialization.XmlRoundTrip(Config());

            // The grouped results are compared rather than the configs, since Assert.Equal on
            // dictionaries checks keys and values.
            Assert.Equal(Config().GetMappings(), copy.GetMappings());
        }
    }
}
