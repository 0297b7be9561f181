using System;
using System.IO;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine.UnitTesting;
using JalteZa.Core.Messaging;
using JalteZa.Core.Models.Brivoron;
using JalteZa.Core.Utilities;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Models
{
    /// <summary>E9: a test scenario is created for a model, run by the engine, and its result read back.</summary>
    [TestFixture]
    public class TestScenarioTests
    {
        private BrivoronProject project;

        private InMemoryExchangeImpl feedback;

        /// <summary>
        /// Stored test data follows the machine's settings; the test results are posted to an exchange of
        /// this process.
        /// </summary>
        [TestFixtureSetUp]
        public void ServeServerExtension()
        {
            ModelTestSupport.PrepareMachine();
            feedback = new InMemoryExchangeImpl(KeyGenerationStrategy.Guid);
        }

        [SetUp]
        public void SetUp()
        {
            project = ModelTestSupport.NewSavedProcessProject("Tested", 4);
            // the library with the data handlers of the expected values
            project.AddResource(typeof(OrchestrationData).Assembly.Location, true, false);
            CurrentProjectHolder.GetInstance().Project = project;
        }

        [TearDown]
        public void TearDown()
        {
            DesignMode.IsInDesignMode = false;
            CurrentProjectHolder.GetInstance().Project = null;
        }

        private TestResult RunScenario(string name, object expected)
        {
            // scenarios are edited in the designer: the model's inputs and outputs become start data and checks
            DesignMode.IsInDesignMode = true;
            ITestManagerService tests = (ITestManagerService)((IServiceProvider)project).GetService(typeof(ITestManagerService));
            TestingScenario scenario = tests.CreateTest(name);
            scenario.ModelId = project.GetPrimaryComponentModel().Id;
            scenario.StartData["x"] = 3L;
            foreach (TestVariableAssert check in scenario.EndData)
            {
                if (check.VariableName != "y")
                    continue;
                check.Condition = TestVariableAssertType.Equal;
                check.ExpectedValue = expected;
            }
            scenario.DoEndDataComparision = true;
            tests.SaveAll();
            project.Save();
            DesignMode.IsInDesignMode = false;

            CurrentProjectHolder.GetInstance().Project = null;
            string runId = Guid.NewGuid().ToString("N");
            // set after the project's messaging setup, which rebuilds the exchanges
            MessageExchangeFactory.SetOverrideMessageExchange("lme://127.0.0.1/" + Constants.Q_TEST_FEEDBACK, feedback);
            new BrivoronExecutionEngine(new FileInfo(project.MainFile.FullName)).StartTest(name, runId);

            Message posted = feedback.Get(runId);
            return (TestResult)posted.PayLoad;
        }

        [Test]
        public void PassingScenarioPostsAResultWithoutException()
        {
            Assert.IsNull(RunScenario("FourTimesThree", 12L).Exception);
        }

        [Test]
        public void ExpectedWholeNumberMatchesTheLongResult()
        {
            Assert.IsNull(RunScenario("GivenAsInt", 12).Exception);
        }

        [Test]
        public void FailingScenarioPostsTheFailure()
        {
            Assert.IsInstanceOf(typeof(TestFailedException), RunScenario("WrongExpectation", 13L).Exception);
        }

        [Test]
        public void IgnoredArrayOutputMayBeMissing()
        {
            // a new end-data check is an Ignore check; the run did not set the array output
            TestVariableAssert check = new TestVariableAssert();
            check.VariableName = "lines";
            check.VariableIsArray = true;
            check.Run(new OrchestrationData());
        }

        [Test]
        [ExpectedException(typeof(TestFailedException))]
        public void CountCheckOnAMissingArrayOutputFails()
        {
            TestVariableAssert check = new TestVariableAssert();
            check.VariableName = "lines";
            check.VariableIsArray = true;
            check.VariableType = typeof(string);
            check.Condition = TestVariableAssertType.Equal;
            check.Run(new OrchestrationData());
        }
    }
}
