/*
 * Tests dynamic types and component archives. CodeType supplies its source both as text and as a
 * file. WriteAssembly compiles it into a chosen folder, returns whether it succeeded, and hands
 * back compiler messages through its out parameter; a success also places the library in the
 * custom library folder. The last test packs two files into an archive with XDLLBuilder and
 * unpacks them with DllArchiveInfo.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Reflection;
using JalteZa.Core;
using JalteZa.Core.Generators;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Models
{
    /// <summary>E12: a dynamic type compiled into an assembly; component archives packed and unpacked.</summary>
    [TestFixture]
    public class DynamicTypeTests
    {
        /// <summary>
        /// A compiled library is installed into the customlib folder by the server extension's deployment
        /// object, which the server extension host serves in this process.
        /// </summary>
        [TestFixtureSetUp]
        public void ServeDeployment()
        {
            JalteZa.Tests.Core.Licensing.LicensingHost.Start();
        }

        /// <summary>A dynamic type whose code a caller gives as text.</summary>
        private class CodeType : AbstractDynamicType
        {
            /// <summary>
            /// Source returned as TypeDefinitionCode.
            /// </summary>
            private readonly string code;
            private readonly string codeFile;

            public CodeType(string assemblyName, string code)
            {
                this.code = code;
                AssemblyName = assemblyName;
                // Each instance writes its source to a new folder, in a file named after the
                // assembly.
                codeFile = Path.Combine(ModelTestSupport.NewFolder("dyncode").FullName, assemblyName + ".cs");
                File.WriteAllText(codeFile, code);
            }

            public override string TypeDefinitionCode
            {
                get { return code; }
            }

            public override string GetTypeDefinitionCodeFile()
            {
                return codeFile;
            }

            public override string GetAssemblyInfoCodeFile()
            {
                // No assembly-info file is supplied.
                return null;
            }
        }

        [Test]
        public void WriteAssemblyCompilesTheTypeDefinition()
        {
            // The unused variable gives a compiler warning, which does not keep the library from being installed.
            CodeType type = new CodeType("Orders.Pricing", "namespace Orders { public class Price { public static long Total(long a, long b) { int unused; return a + b; } } }");
            DirectoryInfo dir = ModelTestSupport.NewFolder("dynbin");
            CompilerErrorCollection errors;

            // Returns true despite the warning; errors may still list that warning.
            Assert.IsTrue(type.WriteAssembly(dir, out errors));

            // The library is named after AssemblyName and written into the folder passed in.
            Assembly compiled = Assembly.LoadFrom(Path.Combine(dir.FullName, "Orders.Pricing.dll"));
            // Invoke boxes the result, so the expected value must be a long too: 2 + 3 = 5.
            Assert.AreEqual(5L, compiled.GetType("Orders.Price").GetMethod("Total").Invoke(null, new object[] { 2L, 3L }));
            Assert.IsTrue(File.Exists(Path.Combine(JalteZa.Framework.InstallationPaths.CustomLibPath, "Orders.Pricing.dll")));
        }

        [Test]
        public void WriteAssemblyReportsCompileErrors()
        {
            // "int }" lacks a member name, so compiling fails.
            CodeType type = new CodeType("Orders.Broken", "namespace Orders { public class Broken { int } }");
            CompilerErrorCollection errors;

            Assert.IsFalse(type.WriteAssembly(ModelTestSupport.NewFolder("dynbin"), out errors));
            Assert.IsTrue(errors.HasErrors);
        }

        [Test]
        public void ArchiveUnpacksToTheAssembliesItWasBuiltFrom()
        {
            DirectoryInfo source = ModelTestSupport.NewFolder("xdllsrc");
            string first = Path.Combine(source.FullName, "First.dll");
            string second = Path.Combine(source.FullName, "Second.dll");
            // The bytes are not real assemblies; the archive only has to carry their content
            // through.
            File.WriteAllBytes(first, new byte[] { 1, 2, 3 });
            File.WriteAllBytes(second, new byte[] { 4, 5 });
            string archive = Path.Combine(source.FullName, "Bundle.xdll");

            new XDLLBuilder(new string[] { first, second }).BuildXDLL(archive);
            DirectoryInfo target = ModelTestSupport.NewFolder("xdllbin");
            // Reads the archive's contents and writes its files into target.
            DllArchiveInfo info = DllArchiveInfo.GetDllArchiveInfo(new FileInfo(archive), target);

            Assert.AreEqual(2, info.Resources.Length);
            // Resources come back in the order they were given to the builder.
            Assert.AreEqual("First.dll", info.Resources[0].Name);
            Assert.IsTrue(info.Resources[1].DeployResource);
            // The unpacked second file has exactly the original bytes.
            CollectionAssert.AreEqual(new byte[] { 4, 5 }, File.ReadAllBytes(Path.Combine(target.FullName, "Second.dll")));
        }
    }
}
