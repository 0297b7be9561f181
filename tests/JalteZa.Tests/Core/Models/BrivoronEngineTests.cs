using System;
using System.IO;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Core.Models.Brivoron;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Models
{
    /// <summary>E3: the process engine runs a project's primary model; a missing input gives the engine's error.</summary>
    [TestFixture]
    public class BrivoronEngineTests
    {
        private BrivoronExecutionEngine engine;

        [SetUp]
        public void SetUp()
        {
            BrivoronProject project = ModelTestSupport.NewSavedProcessProject("Calc", 4);
            CurrentProjectHolder.GetInstance().Project = null;
            engine = new BrivoronExecutionEngine(new FileInfo(project.MainFile.FullName));
        }

        [TearDown]
        public void TearDown()
        {
            CurrentProjectHolder.GetInstance().Project = null;
        }

        [Test]
        public void StartRunsThePrimaryModel()
        {
            IData result = engine.Start(ModelTestSupport.Data("x", 6L));

            Assert.AreEqual(24L, result["y"]);
        }

        [Test]
        public void MissingRequiredInputGivesTheEnginesError()
        {
            Exception caught = null;
            try
            {
                engine.Start(ModelTestSupport.Data("other", 6L));
            }
            catch (Exception e)
            {
                caught = e;
            }

            Assert.IsNotNull(caught);
            StringAssert.Contains("data must be present for the \"x\" parameter", caught.ToString());
        }
    }
}
