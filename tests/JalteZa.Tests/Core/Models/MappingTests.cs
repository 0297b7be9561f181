/*
 * Checks that a single value mapping process builds an Order from data. Each VariableAssignment
 * added to the process's primary definition reads one named variable and names the Order property
 * it fills, and Run returns the filled object. The two tests cover a full mapping and a missing
 * source variable.
 */
using System;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Models
{
    /// <summary>E13: data mapped into an object graph by a single value mapping process.</summary>
    [TestFixture]
    public class MappingTests
    {
        /// <summary>
        /// The process is given this type, and Run's result is cast back to it, so its properties
        /// are the destination fields named by the assignments.
        /// </summary>
        [Serializable]
        public class Order
        {
            private string customer;
            private long quantity;

            public string Customer { get { return customer; } set { customer = value; } }
            public long Quantity { get { return quantity; } set { quantity = value; } }
        }

        /// <summary>Assigns the value of one variable to the destination field.</summary>
        private class VariableAssignment : AbstractMappingAssignment
        {
            private readonly string variable;

            public VariableAssignment(string variable, string destination, Type destinationType)
            {
                this.variable = variable;
                DestinationField = destination;
                DestinationType = destinationType;
            }

            public override string[] Sources { get { return new string[] { variable }; } }

            /// <summary>
            /// Gives null instead of reading the data when the variable is absent.
            /// </summary>
            public override object GetResultingObject(IData data)
            {
                return data.Exists(variable) ? data[variable] : null;
            }

            public override bool CanConvertFrom(IMappingAssignment assignment) { return assignment is VariableAssignment; }

            /// <summary>
            /// Takes over only the other assignment's destination field; the source variable stays
            /// the one given to the constructor.
            /// </summary>
            public override void DoConversion(IMappingAssignment assignment)
            {
                DestinationField = assignment.DestinationField;
            }

            /// <summary>
            /// For example, variable "customer" mapped to field "Customer" gives "customer -&gt;
            /// Customer".
            /// </summary>
            protected override string GetDefaultName() { return variable + " -> " + DestinationField; }

            protected override InvalidReason[] RunValidation() { return InvalidReason.EmptyInvalidReasons; }
        }

        [Test]
        public void VariablesAreMappedOntoTheTargetObject()
        {
            SingleValueMappingProcess process = new SingleValueMappingProcess(typeof(Order));
            SingleMappingDefinition definition = (SingleMappingDefinition)process.PrimaryDefinition;
            definition.AddMappingAssignment(new VariableAssignment("customer", "Customer", typeof(string)));
            // The data key "count" differs from the property name "Quantity", so the value can
            // only arrive through this assignment's source-to-destination pairing.
            definition.AddMappingAssignment(new VariableAssignment("count", "Quantity", typeof(long)));
            IData data = new OrchestrationData();
            data["customer"] = "Ann";
            data["count"] = 3L;

            Order order = (Order)process.Run(data);

            Assert.AreEqual("Ann", order.Customer);
            Assert.AreEqual(3L, order.Quantity);
        }

        [Test]
        public void MissingSourceLeavesTheFieldAsItWas()
        {
            SingleValueMappingProcess process = new SingleValueMappingProcess(typeof(Order));
            ((SingleMappingDefinition)process.PrimaryDefinition).AddMappingAssignment(new VariableAssignment("count", "Quantity", typeof(long)));

            // The data holds no "count", so GetResultingObject gives null, and Quantity is
            // expected to keep the long default of 0.
            Order order = (Order)process.Run(new OrchestrationData());

            Assert.AreEqual(0L, order.Quantity);
        }
    }
}
