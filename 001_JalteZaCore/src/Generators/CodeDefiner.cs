using System;
using System.Text;

/**
 *<module>
 *  <name>Code Generation</name>
 *  <description>api to dynamically generate .net code</description>
 *  <type>Core</type>
 *</module>
 */ 
namespace JalteZa.Core.Generators
{
    /// <summary>
    /// defines a set of code definition parameters
    /// </summary>
    [Serializable()]
    abstract public class CodeDefiner
    {
        /// <summary>
        /// gets the code of the class
        /// </summary>
        /// <returns>class code</returns>
        public abstract string GetClassCode();
        /// <summary>
        /// gets the names of the namespaces
        /// </summary>
        public abstract string[]  Using
        {
            get;
        }
        /// <summary>
        /// gets the entire code segment required to generate the class
        /// </summary>
        /// <returns>code</returns>
        public string GetCode()
        {
            // Using directives come first, a blank line follows, then the class code, so the
            // result can be compiled as one unit.
            StringBuilder sb = new StringBuilder();
            sb.Append(this.GetUsings());
            sb.Append(Environment.NewLine);
            sb.Append(this.GetClassCode());
            return sb.ToString();
        }
        /// <summary>
        /// gets the using definitions
        /// </summary>
        public string GetUsings() 
        {
            StringBuilder sb = new StringBuilder();
            // Each entry becomes "using X;" on its own line; an empty Using array yields an empty
            // string.
            foreach(string s in this.Using)
			{
                // Entries are inserted verbatim, so each must be a bare namespace name with no
                // "using" keyword or trailing semicolon.
                sb.Append("using "+s+";");
                sb.Append(Environment.NewLine);
			}
            return sb.ToString();
        }
    }
}
