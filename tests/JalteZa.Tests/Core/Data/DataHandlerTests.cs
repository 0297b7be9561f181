using System;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Data
{
    [TestFixture]
    public class DataHandlerTests
    {
        /// <summary>
        /// Every test needs the JalteZa.Core handlers, which are found through the current project;
        /// teardown clears it again.
        /// </summary>
        [SetUp]
        public void OpenProject()
        {
            DataTestProject.Open();
        }

        [TearDown]
        public void CloseProject()
        {
            DataTestProject.Close();
        }

        [Test]
        public void HandlersOfTheProjectConvertAndFindVariables()
        {
            ComponentClassHandler registry = ComponentClassHandler.GetInstance();
            ISingleValueDataHandler number = (ISingleValueDataHandler)registry.GetHandlerForType(typeof(int));
            // The int handler turns the text "42" into the number 42.
            Assert.AreEqual(42, number.Convert("42"));
            Assert.IsInstanceOf<IMultipleValueDataHandler>(registry.GetHandlerForType(typeof(ScheduleDataType)));

            DataDefinition[] definitions = new DataDefinition[]
            {
                new DataDefinition("count", typeof(int)),
                new DataDefinition("name", typeof(string)),
                new DataDefinition("counts", typeof(int), true)
            };
            // With arrays excluded, only the single int definition is returned; "name" is a string
            // and "counts" is an array.
            CollectionAssert.AreEqual(new string[] { "count" }, number.FindAll(definitions, false, new FindSearchInstructions()));
            // With arrays included, the int array definition is among the results.
            CollectionAssert.Contains(number.FindAll(definitions, true, new FindSearchInstructions()), "counts");
        }

        [Test]
        public void ATypeWithoutAHandlerIsReported()
        {
            try
            {
                ComponentClassHandler.GetInstance().GetHandlersForTypes(new Type[] { typeof(Uri) });
                // If this line is reached, its own exception is caught below as well; its message
                // lacks "System.Uri", so the test still fails.
                Assert.Fail("no handler exists for Uri");
            }
            catch (Exception e)
            {
                // The message names the full type name of the type that has no handler.
                StringAssert.Contains("System.Uri", e.Message);
            }
        }

        [Test]
        public void AnExternalValueIsHeldUntilCommittedAndNeedsAStorageName()
        {
            OrchestrationData data = new OrchestrationData();
            ScheduleDataType schedule = new ScheduleDataType();
            // The reference holds the value in memory, so Get returns the same instance until it
            // is committed.
            ExternalReference reference = new ExternalReference(schedule, data);
            Assert.AreSame(schedule, reference.Get());

            // No storage preference names an exchange for schedules, so the value cannot leave the data bag.
            Assert.Throws<BusinessRuleException>(delegate { reference.Commit(data); });
        }
    }
}
