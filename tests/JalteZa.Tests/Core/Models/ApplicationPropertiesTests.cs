/*
 * Checks that the execution engine reads a run's application properties from a culture-specific
 * file written beside the current project's main file, and expands references inside values. SetUp
 * makes a new project current and TearDown clears it, since GetPropertyData is given only a
 * culture.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.Models.Brivoron;
using JalteZa.Core.Utilities;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Models
{
    /// <summary>E14: the application properties of a run, read from the project's properties file.</summary>
    [TestFixture]
    public class ApplicationPropertiesTests
    {
        private BrivoronProject project;

        [SetUp]
        public void SetUp()
        {
            project = ModelTestSupport.NewProcessProject("Props");
            CurrentProjectHolder.GetInstance().Project = project;
        }

        [TearDown]
        public void TearDown()
        {
            CurrentProjectHolder.GetInstance().Project = null;
        }

        private void WriteProperties(string culture, string name, string value)
        {
            ApplicationProperty property = new ApplicationProperty();
            property.PropertyName = name;
            property.PropertyValue = value;
            // The culture goes between the name and the extension of PROPERTY_FILE_NAME: a name
            // "x.config" with "de-CH" becomes "x.de-CH.config".
            string file = Path.Combine(project.MainFile.DirectoryName,
                Path.GetFileNameWithoutExtension(AbstractOrchestrationProject.PROPERTY_FILE_NAME) + "." + culture + Path.GetExtension(AbstractOrchestrationProject.PROPERTY_FILE_NAME));
            // FileMode.Create replaces any existing file, so the file holds just this one
            // property, serialized as an ApplicationProperty array.
            using (FileStream stream = new FileStream(file, FileMode.Create))
                new XmlSerializer(typeof(ApplicationProperty[])).Serialize(stream, new ApplicationProperty[] { property });
        }

        [Test]
        public void EnvironmentReferencesAreExpanded()
        {
            Environment.SetEnvironmentVariable("JALTEZA_TEST_HOME", "/srv/orders");
            // "${environment:JALTEZA_TEST_HOME}" is replaced by the variable's value, so
            // "/srv/orders" plus "/inbox" gives the expected path.
            WriteProperties("de-CH", "Inbox", "${environment:JALTEZA_TEST_HOME}/inbox");

            IData properties = AbstractExecutionEngine.GetPropertyData("de-CH");

            Assert.AreEqual("/srv/orders/inbox", properties["Inbox"]);
        }

        [Test]
        [ExpectedException(typeof(FormatException))]
        public void UnknownPrefixIsRefused()
        {
            // A reference whose prefix is not a known one makes GetPropertyData throw
            // FormatException.
            WriteProperties("fr-CH", "Inbox", "${nowhere:X}");

            AbstractExecutionEngine.GetPropertyData("fr-CH");
        }
    }
}
