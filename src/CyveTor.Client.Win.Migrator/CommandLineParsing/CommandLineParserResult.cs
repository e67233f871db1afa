/*
 * Carries the parser's output: the command word and the switches found, keyed by their defined
 * names, with an empty string for a flag switch.
 */
using System.Collections.Generic;

namespace CyveTor.Client.Win.Migrator.CommandLineParsing
{
    public class CommandLineParserResult
    {
        public CommandLineParserResult(string command, IReadOnlyDictionary<string, string> parameters)
        {
            Command = command;
            Parameters = parameters;
        }

        public string Command { get; }

        public IReadOnlyDictionary<string, string> Parameters { get; }
    }
}
