using System.Text;
using System.IO;
using JalteZa.Framework;
using JalteZa.Core.Utilities;

namespace JalteZa.Core.Generators
{
    /// <summary>
    /// The AbstractGenerator class is the base class for all Service Orchestration Genertors.  
    /// </summary>
    public abstract class AbstractGenerator : AbstractDynamicType, IGenerator
    {
        /// <summary>
        /// The UsedNamespaces property is an array of string values containing the names of the namespaces
        /// that should be used when calling CodeDom Providers to assemble your generator's dynamic code.
        /// This property is abstract, so derived classes are required to implement it. 
        /// </summary>
        public abstract string[] UsedNamespaces { get; }

        /// <summary>
        /// The GetTypes method returns and array of ITypeCodeHandler instances to be used when 
        /// calling CodeDom Providers to assemble your generator's dynamic code.
        /// This method is also Abstract, so derived classes are required to implement it. 
        /// </summary>
        public abstract ITypeCodeHandler[] GetTypes();

        /// <summary>
        /// The TypeDefinitionCode property returns a string value of dynamic source code.  This 
        /// is obtained by building up the code for each namespace specified in the UsedNamespaces 
        /// property, and each member of the TypeCodeHandler array used in the GetTypes method.
        /// </summary>
        public override string TypeDefinitionCode
        {
            // Each read rebuilds the whole text, calling UsedNamespaces and GetTypes again, so
            // handlers are asked for their code on every access.
            get
            {
                StringBuilder sb = new StringBuilder();

                StringWriter sw = new StringWriter(sb);

                // Using directives go first because C# rejects a using directive that follows a
                // type declaration.
                foreach (string nSpace in UsedNamespaces)
                    sw.WriteLine(string.Format("using {0};", nSpace));

                foreach (ITypeCodeHandler handler in GetTypes())
                    sw.WriteLine(handler.GetCode());

                return sb.ToString();
            }
        }

        /// <summary>
        /// The GetTypeDefinitionCodeFile writes the code for the dynamic type to a file.
        /// </summary>
        public override string GetTypeDefinitionCodeFile()
        {
            // GetTempFileName already creates an empty file, so FileMode.Create truncates that
            // file rather than making a new one.
            string filename = Path.GetTempFileName();
            StreamWriter writer = new StreamWriter(new FileStream(filename, FileMode.Create));
            // The file is closed even if a handler throws, but the temp file is left on disk and
            // its name is not returned in that case.
            try
            {
                foreach (string nSpace in UsedNamespaces)
                    writer.WriteLine(string.Format("using {0};", nSpace));

                foreach (ITypeCodeHandler handler in GetTypes())
                    writer.WriteLine(handler.GetCode());

                writer.Flush();
            }
            finally
            {
                writer.Close();
            }
            return filename;
        }

        /// <summary>
        /// The GetAssemblyInfoCodeFile writes the SourceRepositoryHint assembly header to a 
        /// file if RepositoryUrl and RepositoryServiceId contain values.
        /// </summary>
        public override string GetAssemblyInfoCodeFile()
        {
            // The hint is written only when both values are non-empty; callers must handle a null
            // return, meaning no assembly info file.
            if (!string.IsNullOrEmpty(RepositoryUrl) && !string.IsNullOrEmpty(RepositoryServiceId))
            {
                string filename = Path.GetTempFileName();
                StreamWriter writer = new StreamWriter(new FileStream(filename, FileMode.Create));
                try
                {
                    writer.WriteLine("using System;");
                    writer.WriteLine("using System.Reflection;");
                    writer.WriteLine("using JalteZa.Core;");
                    // The values are placed inside string literals as they stand, so a quote or
                    // backslash in either one would change the generated source.
                    writer.WriteLine("[assembly: SourceRepositoryHint(\"" + RepositoryUrl + "\",\"" + RepositoryServiceId + "\")]");
                }
                finally
                {
                    writer.Close();
                }
                return filename;
            }

            return null;
        }
    }
}
