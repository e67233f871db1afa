/*
 * Describes one recognized command-line switch: its literal name and whether the following
 * argument is taken as its value.
 */
namespace CyveTor.Client.Win.Migrator.CommandLineParsing
{
    public class CommandLineParameter
    {
        public CommandLineParameter(string name, bool hasValue)
        {
            Name = name;
            HasValue = hasValue;
        }

        public string Name { get; }

        public bool HasValue { get; }
    }
}
