/*
 * Checks how InstallationPaths converts between absolute paths and paths starting with a "${Name}"
 * token, the titles JalteZaConfiguration reads from the test configuration, and that
 * UserConfigurationPaths creates the folders it returns.
 */
using System;
using System.IO;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Framework
{
    [TestFixture]
    public class InstallationPathsTests
    {
        [Test]
        public void InstallationRelativePathsResolveBack()
        {
            string full = Path.Combine(InstallationPaths.CustomLibPath, "vendor", "a.dll");
            string relative = InstallationPaths.MakeInstallationRelativePath(full);
            // The CustomLibPath prefix is replaced by the "${CustomLibPath}" token, and
            // ResolvePath expands the token back to the same absolute path.
            Assert.AreEqual("${CustomLibPath}" + Path.DirectorySeparatorChar + "vendor" + Path.DirectorySeparatorChar + "a.dll", relative);
            Assert.AreEqual(full, InstallationPaths.ResolvePath(relative));
            // A path outside every known base comes back unchanged.
            Assert.AreEqual("/elsewhere/a.dll", InstallationPaths.MakeInstallationRelativePath("/elsewhere/a.dll"));
            // A sibling folder whose name starts with the base's name is not below the base.
            string sibling = Path.Combine(InstallationPaths.CustomLibPath + "-old", "a.dll");
            Assert.AreEqual(sibling, InstallationPaths.MakeInstallationRelativePath(sibling));
            // A token that names no known path raises ArgumentException.
            Assert.Throws<ArgumentException>(delegate { InstallationPaths.ResolvePath("${NoSuchPath}/a.dll"); });
        }

        [Test]
        public void ConfigurationIsReadFromItsFile()
        {
            Assert.AreEqual("JalteZa Test Bench", JalteZaConfiguration.Default.ApplicationTitle);
            Assert.AreEqual("Go to the test bench", JalteZaConfiguration.Default.HelpGoToTitle);
            Assert.AreEqual("View Tutorials", JalteZaConfiguration.Default.HelpTutorialsTitle);
        }

        [Test]
        public void UserConfigurationFoldersAreCreated()
        {
            // GetConfigurationPath returns LocalApplicationData, then the configured
            // UserConfigurationPath, then the given name, and the folder exists once the call
            // returns.
            string path = UserConfigurationPaths.Local.GetConfigurationPath("Layout");
            Assert.IsTrue(Directory.Exists(path));
            Assert.AreEqual(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                JalteZaConfiguration.Default.UserConfigurationPath, "Layout"), path);
        }
    }
}
