/*
 * Tests PrimitivePropertyGridUtility, which builds objects a property grid can edit, either from a
 * list of ParamType descriptions or from one simple type, and reads and writes their values. A
 * parameter name with a space becomes a property name without it (ServerName), its choices appear
 * as a ListItemSource property, and a required value left empty makes the object invalid. The last
 * two tests deal with Mono: one loads System.Memory first, and the other runs the simple wrapping
 * in a separately compiled program so that System.Drawing is not already loaded.
 */
using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using Microsoft.CSharp;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Data
{
    [TestFixture]
    public class EditableObjectTests
    {
        [Test]
        public void AnEditableObjectIsMadeFromAParameterList()
        {
            ParamType server = new ParamType();
            server.Name = "Server Name";
            server.DataType = typeof(string);
            server.IsRequired = true;
            server.Category = "Connection";
            server.Choices = new string[] { "alpha", "beta" };
            ParamType ports = new ParamType();
            ports.Name = "Ports";
            ports.DataType = typeof(int);
            ports.IsArray = true;
            ports.Order = 1;

            Hashtable initial = new Hashtable();
            initial["Server Name"] = "alpha";
            initial["Ports"] = new int[] { 80, 443 };
            // The initial table is keyed by the parameter names as given, spaces included, and its
            // entries become the object's starting values.
            object editable = PrimitivePropertyGridUtility.GetEditableComplexObject(new ParamType[] { server, ports }, initial);

            Assert.IsInstanceOf<ComplexTypeBase>(editable);
            Assert.AreEqual("alpha", PrimitivePropertyGridUtility.GetValueOnObject(editable, "Server Name", typeof(string), false));
            Assert.AreEqual(new int[] { 80, 443 }, PrimitivePropertyGridUtility.GetValueOnObject(editable, "Ports", typeof(int), true));
            Assert.AreEqual(new string[] { "alpha", "beta" }, editable.GetType().GetProperty("ServerNameListItemSource").GetValue(editable, null));
            Assert.IsTrue(((IValid)editable).IsValid(true));

            // The required server name may not be left empty.
            PrimitivePropertyGridUtility.SetValueOnObject(editable, "ServerName", "");
            Assert.IsFalse(((IValid)editable).IsValid(true));
        }

        [Test]
        public void AnEditableObjectGetsTheChoicesOfItsOwnCall()
        {
            ParamType colour = new ParamType();
            colour.Name = "Colour";
            colour.DataType = typeof(string);
            colour.Choices = new string[] { "red" };
            // This first call builds an object for the same parameter name with one choice. The
            // second call is then expected to show the new choices, not the ones from the first
            // build.
            PrimitivePropertyGridUtility.GetEditableComplexObject(new ParamType[] { colour }, null);
            colour.Choices = new string[] { "green", "blue" };

            object editable = PrimitivePropertyGridUtility.GetEditableComplexObject(new ParamType[] { colour }, null);

            Assert.AreEqual(new string[] { "green", "blue" }, editable.GetType().GetProperty("ColourListItemSource").GetValue(editable, null));
        }

        [Test]
        public void ASimpleValueIsWrappedAndUnwrapped()
        {
            // Images of the resources load System.Memory; on Mono the compiler then only warns that
            // Span is defined twice, and a warning does not fail the wrapping.
            System.Reflection.Assembly.Load("System.Memory");
            // An int array wrapped as a simple array value is expected to come back unchanged as
            // the default value.
            object wrapper = PrimitivePropertyGridUtility.GetEditableSimpleObject(typeof(int), true, new int[] { 1, 2 });
            Assert.AreEqual(new int[] { 1, 2 }, PrimitivePropertyGridUtility.GetDefaultValueOnObject(wrapper, typeof(int), true));
        }

        [Test]
        public void ASimpleValueIsWrappedInAProcessWithoutSystemDrawing()
        {
            // The generated code imports System.Drawing. Under Mono every application domain of this
            // test process has it loaded already, so a program of its own runs the wrapping.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The helper program is compiled into the test folder and references the
            // JalteZa.Core.dll there, so it can run from that folder.
            CompilerParameters options = new CompilerParameters(new string[] { Path.Combine(dir, "JalteZa.Core.dll") }, Path.Combine(dir, "WrapWithoutDrawing.exe"));
            options.GenerateExecutable = true;
            // Errors holds warnings as well as errors, so this expects the one-line program to
            // compile with neither.
            Assert.IsEmpty(new CSharpCodeProvider().CompileAssemblyFromSource(options,
                "class P { static void Main() { JalteZa.Core.Utilities.PrimitivePropertyGridUtility.GetEditableSimpleObject(typeof(int), true, null); } }").Errors);
            // The program runs under the mono command with standard error captured, so a nonzero
            // exit code is reported along with the error text.
            ProcessStartInfo start = new ProcessStartInfo("mono", "WrapWithoutDrawing.exe");
            start.WorkingDirectory = dir;
            start.UseShellExecute = false;
            start.RedirectStandardError = true;
            Process run = Process.Start(start);
            // All of standard error is read before WaitForExit, so the child cannot block on a
            // full pipe while the test waits for it.
            string error = run.StandardError.ReadToEnd();
            run.WaitForExit();
            Assert.AreEqual(0, run.ExitCode, error);
        }
    }
}
