/*
 * Declares two option sets; Regular and All are zero, so each is its enum's default.
 */
namespace CyveTor.Client.Win.Migrator.Commands.Migrate.Source.Plugins.AutoTagTimeline.Dto
{
    public enum AutoTagType
    {
        Regular,
        Absorb,
        Append,
    }

    public enum ApplyTo
    {
        All,
        Selected,
        NotSelected
    }
}
