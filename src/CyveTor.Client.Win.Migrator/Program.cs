/*
 * Parses the arguments against the known parameter set and echoes the outcome, returning 1 with a
 * usage line when parsing yields null and 0 otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CyveTor.Client.Win.Migrator.CommandLineParsing;

namespace CyveTor.Client.Win.Migrator
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            CommandLineParserResult result = CommandLineParser.Parse(args, CommandLineParameters.All);
            if (result == null)
            {
                Console.WriteLine("Usage: CyveTor.Client.Win.Migrator <command> " + string.Join(" ", CommandLineParameters.All.Select(x => x.Name)));
                return 1;
            }

            Console.WriteLine("Command: " + result.Command);
            // Flags parsed without a value print with nothing after the colon, since they are
            // stored as empty strings.
            foreach (KeyValuePair<string, string> parameter in result.Parameters)
            {
                Console.WriteLine(parameter.Key + ": " + parameter.Value);
            }

            return 0;
        }
    }
}
