/*
 * Tests how DataDefinition validates its name and default value, how DataDefinitionCollection
 * reorders items, looks them up and detects duplicate names, and how default values are created by
 * the data handlers that the open test project supplies.
 */
using System;
using JalteZa.Core.Data;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Data
{
    [TestFixture]
    public class DataDefinitionTests
    {
        [Test]
        public void DefinitionsAreDeclaredAndValidated()
        {
            DataDefinition customer = new DataDefinition("customer", typeof(string));
            DataDefinition scores = new DataDefinition("scores", typeof(int), true);
            scores.DefaultValue = new int[] { 1, 2 };
            Assert.IsTrue(customer.IsValid(true));
            Assert.IsTrue(scores.IsValid(true));
            Assert.AreEqual(new int[] { 1, 2 }, scores.DefaultValue);
            DataDefinition names = new DataDefinition("names", typeof(string), true);
            names.DefaultValue = new string[] { null, "Ada" };
            Assert.IsTrue(names.IsValid(true));
            Assert.AreEqual(new string[] { null, "Ada" }, names.DefaultValue);

            // A name containing a space fails validation, and so does a default value of the wrong
            // type, here a string given for an int.
            Assert.IsFalse(new DataDefinition("order total", typeof(string)).IsValid(true));
            DataDefinition count = new DataDefinition("count", typeof(int));
            count.DefaultValue = "many";
            Assert.IsFalse(count.IsValid(true));

            DataDefinitionCollection collection = new DataDefinitionCollection();
            collection.Add(customer);
            collection.Add(scores);
            Assert.IsTrue(collection.IsValid(true));
            // MoveUp(1) swaps the items at 1 and 0, so scores comes first, and lookup by name
            // still finds customer.
            collection.MoveUp(1);
            Assert.AreSame(scores, collection[0]);
            Assert.AreSame(customer, collection["customer"]);

            // A second definition named customer makes the collection invalid even though its type
            // differs, with exactly one reason, and that reason names customer.
            collection.Add(new DataDefinition("customer", typeof(int)));
            Assert.IsFalse(collection.IsValid(true));
            Assert.AreEqual(1, collection.GetInvalidReasons().Length);
            StringAssert.Contains("customer", collection.GetInvalidReasons()[0].Reason);
        }

        [Test]
        public void TheDefaultValueIsCreatedByTheHandlerOfTheType()
        {
            // The handlers are found through the project opened here, so it stays open until
            // finally closes it. An int array gets an empty array as its default, and a string
            // gets an empty string.
            DataTestProject.Open();
            try
            {
                DataDefinition lines = new DataDefinition("lines", typeof(int), true);
                lines.CreateDefaultValue();
                Assert.AreEqual(new int[0], lines.DefaultValue);

                DataDefinition name = new DataDefinition("name", typeof(string));
                name.CreateDefaultValue();
                Assert.AreEqual(string.Empty, name.DefaultValue);
            }
            finally
            {
                DataTestProject.Close();
            }
        }
    }
}
