/*
 * Pins down how CommandLineParser.Parse maps arguments onto the known parameters, comparing the
 * whole dictionary so any extra or missing entry fails.
 */
using System.Collections.Generic;
using CyveTor.Client.Win.Migrator.CommandLineParsing;
using Xunit;

namespace CyveTor.Client.Win.Migrator.Tests
{
    public class CommandLineParserTests
    {
        [Fact]
        public void Parse_MatchesNamesIgnoringCase_AndStoresFlagsWithEmptyValue()
        {
            CommandLineParserResult result = CommandLineParser.Parse(
                new[] { "migrate", "--SOURCEDATABASEFILE", "old.db", "--startprofiler" },
                CommandLineParameters.All);

            Assert.Equal("migrate", result.Command);
            // Keys come back in canonical casing rather than as typed, and the trailing
            // --startProfiler is stored with an empty value.
            Assert.Equal(
                new Dictionary<string, string> { { "--sourceDatabaseFile", "old.db" }, { "--startProfiler", string.Empty } },
                result.Parameters);
        }

        [Fact]
        public void Parse_KeepsFirstValue_SkipsUnknown_AndLeavesOutValueMissingAtEnd()
        {
            CommandLineParserResult result = CommandLineParser.Parse(
                new[] { "migrate", "--password", "secret", "--bogus", "x", "--password", "other", "--tempDir" },
                CommandLineParameters.All);

            // Only the first --password survives, --bogus and its value x are dropped, and the
            // trailing --tempDir, lacking a value, is absent.
            Assert.Equal(new Dictionary<string, string> { { "--password", "secret" } }, result.Parameters);
        }
    }
}
