/*
 * Declares three grouping options; DayTagNote is zero, so it is the default.
 */
namespace CyveTor.Client.Win.Migrator.Commands.Migrate.Source.Plugins.FreshBooks
{
    public enum FreshBooksSyncGroupOption
    {
        DayTagNote,
        DayTagCombinedNotes,
        DayTagWithoutNotes,
    }
}
