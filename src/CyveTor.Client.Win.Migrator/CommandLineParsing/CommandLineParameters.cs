/*
 * Defines the fixed set of switches the migrator recognizes as shared static instances; all of
 * them take a value except the profiler flag.
 */
namespace CyveTor.Client.Win.Migrator.CommandLineParsing
{
    public static class CommandLineParameters
    {
        public static readonly CommandLineParameter DataDir = new CommandLineParameter("--dataDir", true);

        public static readonly CommandLineParameter LogsDir = new CommandLineParameter("--logsDir", true);

        public static readonly CommandLineParameter TempDir = new CommandLineParameter("--tempDir", true);

        /// <summary>
        /// The only switch without a value; the parser stores an empty string for it, so its
        /// presence shows up as a key.
        /// </summary>
        public static readonly CommandLineParameter StartProfiler = new CommandLineParameter("--startProfiler", false);

        public static readonly CommandLineParameter Password = new CommandLineParameter("--password", true);

        public static readonly CommandLineParameter SourceDatabaseFile = new CommandLineParameter("--sourceDatabaseFile", true);

        /// <summary>
        /// Gathers every switch above so they can be handed to the parser's params list in one
        /// call.
        /// </summary>
        public static readonly CommandLineParameter[] All =
        {
            DataDir,
            LogsDir,
            TempDir,
            StartProfiler,
            Password,
            SourceDatabaseFile
        };
    }
}
