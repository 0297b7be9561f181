/*
 * Tests the data handler registry and values kept outside the data bag, each run inside a test
 * project that is opened before and closed after every test. Handlers fetched from
 * ComponentClassHandler convert text and pick matching variable definitions, and an unknown type
 * must raise an error naming it. An ExternalReference holds its value in memory until Commit,
 * which needs a storage preference that names an exchange. A committed ExternalArrayReference is
 * sent through BinaryFormatter, and a failing Add on it must leave the stored items untouched.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Messaging;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Data
{
    [TestFixture]
    public class DataHandlerTests
    {
        [SetUp]
        public void OpenProject()
        {
            DataTestProject.Open();
        }

        [TearDown]
        public void CloseProject()
        {
            DataTestProject.Close();
            // The reload comes after Close, so the handlers rebuilt by the notification no longer
            // start from the storage overrides a test put on the project.
            ReloadHandlers();
        }

        [Test]
        public void HandlersOfTheProjectConvertAndFindVariables()
        {
            ComponentClassHandler registry = ComponentClassHandler.GetInstance();
            // The cast throws if the registry hands back a handler of another kind, so it also
            // checks that int has a single-value handler.
            ISingleValueDataHandler number = (ISingleValueDataHandler)registry.GetHandlerForType(typeof(int));
            Assert.AreEqual(42, number.Convert("42"));
            // Only the interface is checked here, not which class handles schedules.
            Assert.IsInstanceOf<IMultipleValueDataHandler>(registry.GetHandlerForType(typeof(ScheduleDataType)));

            // The third argument marks "counts" as an array of int, so the three definitions
            // differ by type or by array flag.
            DataDefinition[] definitions = new DataDefinition[]
            {
                new DataDefinition("count", typeof(int)),
                new DataDefinition("name", typeof(string)),
                new DataDefinition("counts", typeof(int), true)
            };
            // With the array flag false, "name" is left out by type and "counts" by being an
            // array, so exactly "count" remains, in that order.
            CollectionAssert.AreEqual(new string[] { "count" }, number.FindAll(definitions, false, new FindSearchInstructions()));
            // Contains only proves "counts" is found with the flag true; it does not rule out
            // "count" also being returned.
            CollectionAssert.Contains(number.FindAll(definitions, true, new FindSearchInstructions()), "counts");
        }

        [Test]
        public void ATypeWithoutAHandlerIsReported()
        {
            try
            {
                ComponentClassHandler.GetInstance().GetHandlersForTypes(new Type[] { typeof(Uri) });
                // The catch below also catches this assertion, but its message lacks "System.Uri",
                // so the test still fails if no error is raised.
                Assert.Fail("no handler exists for Uri");
            }
            catch (Exception e)
            {
                // The error must name the missing type by its full name.
                StringAssert.Contains("System.Uri", e.Message);
            }
        }

        [Test]
        public void AnExternalValueIsHeldUntilCommittedAndNeedsAStorageName()
        {
            OrchestrationData data = new OrchestrationData();
            ScheduleDataType schedule = new ScheduleDataType();
            ExternalReference reference = new ExternalReference(schedule, data);
            // Before Commit, Get returns the very instance that was wrapped.
            Assert.AreSame(schedule, reference.Get());

            // No storage preference names an exchange for schedules, so the value cannot leave the data bag.
            Assert.Throws<BusinessRuleException>(delegate { reference.Commit(data); });
        }

        [Test]
        public void AnAddToAStoredArrayThatCannotBeReadThrowsAndKeepsTheStoredItems()
        {
            // handlers keep the storage preference they first read, so they are reloaded first (and after each test)
            ReloadHandlers();
            // A fresh name per run keeps both the exchange name and the temp folder apart from
            // earlier runs.
            string name = "jz-schedules-" + Guid.NewGuid().ToString("N");
            string folder = Path.Combine(Path.GetTempPath(), name);
            MessageExchangeFactory.SetOverrideMessageExchange(name, new FileExchangeImpl(KeyGenerationStrategy.Guid, folder, false, null, null));
            // The override ties ScheduleDataType, by full name, to the exchange registered just
            // above, with binary serialization.
            CurrentProjectHolder.GetInstance().Project.ProjectSetupData.StorageOverrides = new StoragePreferenceOverride[] {
                new StoragePreferenceOverride(true, false, true, typeof(ScheduleDataType).FullName, StorageLocationSpecification.Specified, name, null, SerializationPreferenceType.Binary) };
            OrchestrationData data = new OrchestrationData();
            ExternalArrayReference stored = new ExternalArrayReference(new ScheduleDataType[] { new ScheduleDataType(), new ScheduleDataType() }, data);
            // Commit writes the two-item array as one message file into the folder.
            stored.Commit(data);

            // a later step holds only the reference and reads the array from the exchange
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, stored);
            stream.Position = 0;
            // The copy comes back from the stream without the in-memory array, so any use of it
            // must read the exchange.
            ExternalArrayReference later = (ExternalArrayReference)formatter.Deserialize(stream);

            // The test relies on the committed message being the folder's only file.
            string file = Directory.GetFiles(folder)[0];
            byte[] message = File.ReadAllBytes(file);
            File.WriteAllText(file, "not a message");
            // With the file replaced by plain text the stored array cannot be read, and
            // Assert.Catch accepts any exception type.
            Assert.Catch(delegate { later.Add(new ScheduleDataType(), data); });
            File.WriteAllBytes(file, message);
            // After the bytes are put back, two items means the failed Add wrote nothing over the
            // stored message.
            Assert.AreEqual(2, later.ToArray().Length);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The project-changed notification is sent with design mode on, and design mode is
        /// switched off again straight after.
        /// </summary>
        private static void ReloadHandlers()
        {
            DesignMode.IsInDesignMode = true;
            NotificationBus.GetInstance(Constants.PROJECT_CHANGED).Notify(null);
            DesignMode.IsInDesignMode = false;
        }
    }
}
