/*
 * Tests ProjectSign on a throwaway project folder that holds one model file. The folder is made
 * fresh in the temp folder before each test and deleted after it. It checks that an unsigned
 * project and a signature file that does not match are both reported unsigned. It also checks that
 * signing without the OEM signing licence throws and writes no signature file.
 */
using System;
using System.IO;
using JalteZa.Core.Licensing;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Licensing
{
    /// <summary>
    /// L5: a project's signature is checked; signing needs the "JalteZa OEM Process Signing"
    /// licence, which is not installed here.
    /// </summary>
    [TestFixture]
    public class ProjectSignTests
    {
        DirectoryInfo project;

        [SetUp]
        public void NewProject()
        {
            // A GUID in the name keeps folders from tests or runs apart.
            project = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "signed-" + Guid.NewGuid().ToString("N")));
            File.WriteAllText(Path.Combine(project.FullName, "Main.model"), "<model/>");
        }

        [TearDown]
        public void RemoveProject()
        {
            // Errors while deleting are ignored so that cleanup never fails a test.
            try { project.Delete(true); } catch { }
        }

        [Test]
        public void UnsignedProjectIsNotSigned()
        {
            Assert.IsFalse(ProjectSign.IsProjectSigned(project.FullName));
        }

        [Test]
        public void SignatureFileThatDoesNotMatchIsNotAccepted()
        {
            // The file holds valid base64 but was not computed from this project, so it must not
            // count as a signature.
            File.WriteAllText(Path.Combine(project.FullName, ProjectSign.signfileName), Convert.ToBase64String(new byte[64]));

            Assert.IsFalse(ProjectSign.IsProjectSigned(project.FullName));
        }

        [Test]
        public void SigningIsRefusedWithoutItsLicence()
        {
            // The host is started so the licence check made by SignProject can reach the licensing
            // server served in this process.
            LicensingHost.Start();
            try
            {
                ProjectSign.SignProject(project.FullName);
                Assert.Fail("a project was signed without a licence");
            }
            catch (InvalidOperationException e)
            {
                StringAssert.Contains("no available license to sign", e.Message);
            }
            // The refusal must come before anything is written, so no signature file is left
            // behind.
            Assert.IsFalse(File.Exists(Path.Combine(project.FullName, ProjectSign.signfileName)));
        }
    }
}
