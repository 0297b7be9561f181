using System;
using System.Collections;
using System.Text;

namespace JalteZa.Framework
{
    /// <summary>
    /// Argument allow for reading of command line arguments.
    /// </summary>
    /// <example>
    /// Arguments args[] = Argument.ParseArgs(Environment.GetCommandLineArgs());
    /// Argument a = Argument.GetArg("level", args);
    /// Argument b = Argument.GetArg("path", args);
    /// </example>
    public class Argument
    {
        public Argument(string name, string val) { this.name = name; this.val = val; }
        public Argument() { }
        /// <summary>
        /// The name of the command line argument.
        /// </summary>
        public String Name
        {
            get { return name; }
            set { name = value; }
        }
        private String name;

        /// <summary>
        /// The value of the command line argument, trimmed.
        /// </summary>
        public String Val
        {
            get { if (val != null) return val.Trim(); else return val; }
            set { val = value; }
        }
        private String val;

        /// <summary>
        /// Processes a set of arguments, typically the command line "args" variable 
        /// in the Main() function.
        /// </summary>
        /// <param name="args">Command line arguments</param>
        /// <example>
        /// static void Main(string[] args) {
        ///     Argument[] arguments = Argument.ParseArgs(args);
        ///     //....
        /// }
        /// </example>
        public static Argument[] ParseArgs(string[] args)
        {
            // Switches start with "-", and the switch name is the text after the dash. Each
            // following non-dash token is joined to the value with a trailing space, which Val
            // trims: "-path a b" gives ("path", "a b"). A token before the first switch is
            // ignored. A repeated switch gives two entries, and GetArg returns the first.
            if (args == null || args.Length == 0) return new Argument[0];
            ArrayList dict = new ArrayList();
            int i = 0;
            foreach (String arg in args)
            {
                if (arg.StartsWith("-"))
                {
                    String name = arg.Substring(1);
                    String val = "";

                    if (args.Length > i + 1)
                    {
                        StringBuilder stb = new StringBuilder();

                        for (int j = i + 1; j < args.Length; j++)
                        {
                            if (args[j].StartsWith("-") == false)
                            {
                                stb.Append(args[j]);
                                stb.Append(" ");
                            }
                            else
                            {
                                break;
                            }
                        }
                        val = stb.ToString();
                    }

                    dict.Add(new Argument(name, val));
                }
                i++;
            }
            return (Argument[])dict.ToArray(typeof(Argument));
        }

        /// <summary>
        /// Retrieves an argument by name.  Returns null if the argument is not in the list.
        /// </summary>
        /// <param name="name">Argument name</param>
        /// <param name="arguments">
        /// Array of arguments, typically created with Argument.ParseArgs(args), where
        /// "args" is the command-line arguments array in Main().
        /// </param>
        /// <returns></returns>
        public static Argument GetArg(string name, Argument[] arguments)
        {
            if (arguments == null) return null;
            foreach (Argument arg in arguments)
            {
                // The match is case-sensitive, and an entry with a null name throws.
                if (arg.Name.Equals(name))
                {
                    return arg;
                }
            }
            return null;
        }

    }
}
