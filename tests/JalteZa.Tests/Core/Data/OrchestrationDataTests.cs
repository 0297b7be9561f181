using System;
using JalteZa.Core.Data;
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
            Assert.AreEqual(2, data["order.Lines[1].Quantity"]);
            Assert.AreEqual(2, data["order.Lines[last].Quantity"]);
            Assert.AreEqual(2, data["order.Lines.Count"]);

            data["order.Lines[first].Quantity"] = 7;
            Assert.AreEqual(7, order.Lines[0].Quantity);

            data["scores[1]"] = 9;
            Assert.AreEqual(9, data["scores[last]"]);
            data["scores[+]"] = 11;
            Assert.AreEqual(3, data["scores.Count"]);
            Assert.AreEqual(11, data["scores[2]"]);

            Assert.IsTrue(data.Exists("order"));
            Assert.IsFalse(data.Exists("invoice"));
        }

        [Test]
        [ExpectedException(typeof(InvalidDataNameException))]
        public void ANameWithSpacesIsRefused()
        {
            new OrchestrationData()["order total"] = 1;
        }
    }
}
