/*
 * Tests reading and writing OrchestrationData variables by path: dotted property names, numeric
 * indexes, [first], [last], [+] to append, [-] to remove and .Count. Other tests store the bag
 * with BinaryFormatter and write through an ExternalReference. Further cases read a property
 * across an array that holds a null and refuse a name with a space. Order and OrderLine are marked
 * serializable so that an Order held in the bag survives the binary round trip.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using JalteZa.Core.Data;
using JalteZa.Tests.Core.Licensing;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Data
{
    [Serializable]
    public class OrderLine
    {
        private int quantity;
        public int Quantity { get { return quantity; } set { quantity = value; } }
    }

    [Serializable]
    public class Order
    {
        private string customer;
        /// <summary>
        /// Lines starts as an empty array rather than null.
        /// </summary>
        private OrderLine[] lines = new OrderLine[0];
        public string Customer { get { return customer; } set { customer = value; } }
        public OrderLine[] Lines { get { return lines; } set { lines = value; } }
    }

    [TestFixture]
    public class OrchestrationDataTests
    {
        [Test]
        public void VariablesAreReadAndWrittenByPath()
        {
            OrchestrationData data = new OrchestrationData();
            Order order = new Order();
            order.Customer = "Ada";
            order.Lines = new OrderLine[] { new OrderLine(), new OrderLine() };
            order.Lines[1].Quantity = 2;
            data["order"] = order;
            data["scores"] = new int[] { 3, 5 };

            Assert.AreEqual("Ada", data["order.Customer"]);
            // Indexes are zero-based: [1] is the second line, whose quantity is 2.
            Assert.AreEqual(2, data["order.Lines[1].Quantity"]);
            // With two lines, [last] resolves to index 1, the same line as above.
            Assert.AreEqual(2, data["order.Lines[last].Quantity"]);
            // Count on an array path gives its length, here 2.
            Assert.AreEqual(2, data["order.Lines.Count"]);

            // Writing by path changes the Order object held in the bag, the same one the test
            // still holds.
            data["order.Lines[first].Quantity"] = 7;
            Assert.AreEqual(7, order.Lines[0].Quantity);

            data["scores[1]"] = 9;
            Assert.AreEqual(9, data["scores[last]"]);
            // [+] appends: {3, 9} becomes {3, 9, 11}, so Count is 3 and [2] is 11.
            data["scores[+]"] = 11;
            Assert.AreEqual(3, data["scores.Count"]);
            Assert.AreEqual(11, data["scores[2]"]);

            Assert.IsTrue(data.Exists("order"));
            Assert.IsFalse(data.Exists("invoice"));
        }

        [Test]
        public void VariablesSurviveStorage()
        {
            // Storing asks this machine's settings (served by the server extension) for the stored form.
            LicensingHost.Start();
            OrchestrationData data = new OrchestrationData();
            Order order = new Order();
            order.Customer = "Ada";
            order.Lines = new OrderLine[] { new OrderLine(), new OrderLine() };
            data["order"] = order;
            // [last] sets the second line's quantity to 4 before storing, which the copy must keep
            // at index 1.
            data["order.Lines[last].Quantity"] = 4;
            data["scores"] = new int[] { 3, 5 };

            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, data);
            stream.Position = 0;
            OrchestrationData stored = (OrchestrationData)formatter.Deserialize(stream);

            // The copy keeps the original bag's Id.
            Assert.AreEqual(data.Id, stored.Id);
            Assert.AreEqual("Ada", stored["order.Customer"]);
            Assert.AreEqual(4, stored["order.Lines[1].Quantity"]);
            Assert.AreEqual(2, stored["order.Lines.Count"]);
            Assert.AreEqual(5, stored["scores[last]"]);
        }

        [Test]
        public void ANestedNameIsSetInsideAnExternallyStoredValue()
        {
            OrchestrationData data = new OrchestrationData();
            Order order = new Order();
            order.Lines = new OrderLine[] { new OrderLine() };
            // The variable holds the reference wrapping the order, not the order itself.
            data["order"] = new ExternalReference(order, data);

            // The path goes through the reference into the wrapped Order, so the test's own
            // instance is the one changed.
            data["order.Lines[first].Quantity"] = 3;
            Assert.AreEqual(3, order.Lines[0].Quantity);
        }

        [Test]
        public void AValueIsRemovedFromARootArray()
        {
            OrchestrationData data = new OrchestrationData();
            data["tags"] = new string[] { "new" };
            data["tags[+]"] = "urgent";
            // [-] removes by value: {"new"} becomes {"new", "urgent"} and then {"urgent"}.
            data["tags[-]"] = "new";

            CollectionAssert.AreEqual(new string[] { "urgent" }, (Array)data["tags"]);
        }

        [Test]
        public void APropertyIsReadAcrossAnArrayWithANullMember()
        {
            OrchestrationData data = new OrchestrationData();
            Order first = new Order();
            first.Customer = "Ada";
            Order last = new Order();
            last.Customer = "Bo";
            data["orders"] = new Order[] { first, null, last };

            // The null member is skipped, so three orders yield two names, not three entries with
            // a null.
            CollectionAssert.AreEqual(new string[] { "Ada", "Bo" }, (Array)data["orders.Customer"]);
        }

        [Test]
        [ExpectedException(typeof(InvalidDataNameException))]
        public void ANameWithSpacesIsRefused()
        {
            // Setting a variable whose name holds a space must throw InvalidDataNameException.
            new OrchestrationData()["order total"] = 1;
        }
    }
}
