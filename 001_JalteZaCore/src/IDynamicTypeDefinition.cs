/*
 * Contract for a storable, validatable definition of a generated type. It supplies the type and
 * assembly-info source code, a name and description, a repository location and included
 * assemblies, and it writes a compiled assembly to a directory.
 */
using JalteZa.Framework;
using System.IO;
using JalteZa.Core.Generators;
using System.CodeDom.Compiler;

namespace JalteZa.Core
{
    public interface IDynamicTypeDefinition : IValidWithNofication, IStorable
    {
        string RepositoryUrl { get; set; }
        string RepositoryServiceId { get; set; }

        string GetTypeDefinitionCodeFile();
        string GetAssemblyInfoCodeFile();

        string TypeDefinitionCode { get; }

        string AssemblyName { get; set; }
        DynamicTypeIncludedAssembly[] IncludedAssemblies { get; set; }

        string Name { get; set; }
        string Description { get; set; }

        bool WriteAssembly(DirectoryInfo dir);
        bool WriteAssembly(DirectoryInfo dir, out CompilerErrorCollection errors);
        /// <summary>
        /// This is the widest overload: it returns compiler errors through the out collection,
        /// takes a flag for deploying the included assemblies, and returns a success flag.
        /// </summary>
        bool WriteAssembly(DirectoryInfo dir, out CompilerErrorCollection errors, bool deployIncludedAssemblies);

        void ShowCreationWizard();

        /// <summary>
        /// The overload with a flag chooses whether an assembly that is already loaded produces a
        /// warning, and each overload returns the problems as InvalidReason entries.
        /// </summary>
        InvalidReason[] LoadIncludedAssemblies();
        InvalidReason[] LoadIncludedAssemblies(bool warningIfAlreadyLoaded);
    }
}
