/*
 * Runs Program.Main with standard output redirected into a StringWriter, then checks the exit code
 * and the exact captured text for the success path and for the usage path on an empty argument
 * list.
 */
using System;
using System.IO;
using Xunit;

namespace CyveTor.Client.Win.Migrator.Tests
{
    public class ProgramTests
    {
        private static int Run(string[] args, out string output)
        {
            TextWriter original = Console.Out;
            StringWriter writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                return Program.Main(args);
            }
            finally
            {
                // Restoring the saved writer in finally keeps later tests on the real console even
                // if Main throws, and assigning output there sets it on every exit path.
                Console.SetOut(original);
                output = writer.ToString();
            }
        }

        [Fact]
        public void Main_PrintsCommandAndParameters()
        {
            int exitCode = Run(new[] { "migrate", "--sourceDatabaseFile", "old.db", "--password", "secret", "--dataDir", "data" }, out string output);

            Assert.Equal(0, exitCode);
            Assert.Equal(
                "Command: migrate" + Environment.NewLine
                + "--sourceDatabaseFile: old.db" + Environment.NewLine
                + "--password: secret" + Environment.NewLine
                + "--dataDir: data" + Environment.NewLine,
                output);
        }

        [Fact]
        public void Main_WithoutArguments_PrintsUsageAndReturnsOne()
        {
            int exitCode = Run(new string[0], out string output);

            Assert.Equal(1, exitCode);
            // The expected usage line fixes both the names and the order of
            // CommandLineParameters.All.
            Assert.Equal(
                "Usage: CyveTor.Client.Win.Migrator <command> --dataDir --logsDir --tempDir --startProfiler --password --sourceDatabaseFile" + Environment.NewLine,
                output);
        }
    }
}
