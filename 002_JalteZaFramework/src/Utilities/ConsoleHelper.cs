/*
 * Console prompts for interactive tools: free text checked by a caller's delegate with an escape
 * word, a yes/no question, a value parsed into a requested type, and a numbered menu. The looping
 * methods keep asking until a line is accepted, reading from Console.In and writing to
 * Console.Out.
 */
using System;

namespace JalteZa.Framework.utilities
{
    public class ConsoleHelper
    {
        /// <summary>
        /// Returns false as soon as the exact doneMessage is typed, leaving that text in input;
        /// otherwise it keeps prompting until passCondition approves a line, then returns true with
        /// that line.
        /// </summary>
        public static bool GetInputReliably(string prompt, string doneMessage, out string input, CheckInputMessageDelegate passCondition)
        {
            bool haveInput = false;
            input = string.Empty;
            while (!haveInput)
            {
                Console.Out.WriteLine("");
                Console.Out.WriteLine("");
                Console.Out.WriteLine(prompt + " (Type '" + doneMessage + "' to go back)");
                input = Console.In.ReadLine();
                if (input == doneMessage) return false;
                haveInput = passCondition(input);
            }
            return true;
        }

        public static bool YesNoQuestion(string prompt)
        {
            Console.Out.Write(prompt + " (y/n)? ");
            string response = Console.In.ReadLine();
            // Lower-casing the reply lets "Y", "Yes" and "YES" count as agreement; anything else
            // counts as no.
            return (response.ToLower() == "y" || response.ToLower() == "yes");
        }

        /// <summary>
        /// Guid, int and enum types get dedicated parsers and every other type goes through
        /// Convert.ChangeType; any exception from these prints the expected type name and asks
        /// again.
        /// </summary>
        public static T CaptureParamValue<T>(string prompt)
        {
            bool done = false;
            object val = null;
            while (!done)
            {
                Console.Out.Write(prompt + ": ");
                string strVal = Console.In.ReadLine();
                try
                {
                    if (typeof(T).Equals(typeof(Guid)))
                    {
                        val = new Guid(strVal);
                    }
                    else if (typeof(T).Equals(typeof(int)))
                    {
                        val = int.Parse(strVal);
                    }
                    else if (typeof(Enum).IsAssignableFrom(typeof(T)))
                    {
                        // Enum.Parse accepts a member name or a numeric string, and matching is
                        // case-sensitive.
                        val = Enum.Parse(typeof(T), strVal);
                    }
                    else
                    {
                        val = Convert.ChangeType(strVal, typeof(T));
                    }
                    done = true;
                }
                catch
                {
                    Console.Out.WriteLine("Unable to convert value. Must be of type " + typeof(T).Name);
                }
            }
            return (T)val;
        }

        /// <summary>
        /// The returned number is the parsed integer as typed, matching the 1-based labels printed:
        /// choosing the first option returns 1. Non-numeric replies redisplay the header and menu.
        /// </summary>
        public static int GetMenuChoice(string header, string[] menuOptions)
        {
            bool done = false;
            int ret = 0;
            while (!done)
            {
                Console.Out.WriteLine(header);
                for (int x = 0; x < menuOptions.Length; x++)
                {
                    string menuItem = menuOptions[x];
                    Console.Out.WriteLine("(" + (x + 1) + ") " + menuItem);
                }
                string response = Console.In.ReadLine();
                try
                {
                    ret = int.Parse(response);
                    done = true;
                }
                catch
                {
                    Console.Out.WriteLine("Response must be a number");
                }
            }

            return ret;
        }
    }
}
