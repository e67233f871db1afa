/*
 * Turns a raw argument array into a command word plus a map from recognized switch names to their
 * values. The first argument is always the command. Later arguments are matched case-insensitively
 * against the supplied switch definitions, and anything that matches none of them is skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CyveTor.Client.Win.Migrator.CommandLineParsing
{
    public class CommandLineParser
    {
        public static CommandLineParserResult Parse(string[] args, params CommandLineParameter[] commandLineParameters)
        {
            // With no arguments there is no command, so null is returned rather than a result, and
            // callers must check for it.
            if (args.Length < 1)
            {
                return null;
            }

            string command = args[0];
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            for (int i = 1; i < args.Length; i++)
            {
                string arg = args[i];
                CommandLineParameter commandLineParam =
                    commandLineParameters.FirstOrDefault(x => string.Equals(x.Name, arg, StringComparison.OrdinalIgnoreCase));

                if (commandLineParam != null)
                {
                    string value = null;
                    if (commandLineParam.HasValue)
                    {
                        // The next argument is taken as the value even if it looks like a switch:
                        // for "--dataDir --logsDir x", "--logsDir" becomes the data dir and "x" is
                        // then skipped as unmatched.
                        i++;
                        if (args.Length > i)
                        {
                            value = args[i];
                        }
                    }
                    else
                    {
                        value = string.Empty;
                    }

                    // A value switch that is the last argument has no value and is dropped.
                    if (value == null)
                    {
                        continue;
                    }

                    // Keys use the defined name, not the casing that was typed; the first
                    // occurrence wins and repeats are ignored.
                    if (parameters.ContainsKey(commandLineParam.Name))
                    {
                        continue;
                    }

                    parameters[commandLineParam.Name] = value;
                }
            }

            return new CommandLineParserResult(command, parameters);
        }
    }
}
