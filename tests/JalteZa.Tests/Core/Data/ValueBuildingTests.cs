/*
 * Tests building values from variables, with every test reading a fresh bag from Data() inside a
 * test project. An array builder gathers variables in order and then its constants. A
 * variable-or-value takes the first variable that exists, else its default. Output mappings copy
 * variables or constants into target definitions, converting where types differ. A return mapping
 * lists only the parent variables it writes to.
 */
using System;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Data
{
    [TestFixture]
    public class ValueBuildingTests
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
        }

        /// <summary>
        /// Each call builds a new bag: first=4, more={5, 6}, text="7" as a string and title="Ms".
        /// </summary>
        private static OrchestrationData Data()
        {
            OrchestrationData data = new OrchestrationData();
            data["first"] = 4;
            data["more"] = new int[] { 5, 6 };
            data["text"] = "7";
            data["title"] = "Ms";
            return data;
        }

        [Test]
        public void AnArrayIsBuiltFromVariablesThenConstants()
        {
            ArrayBuilderDataType builder = new ArrayBuilderDataType(typeof(int));
            builder.Add("first");
            builder.Add("more");
            builder.Add("text");
            builder.Add("absent");
            builder.ConstantValues = new int[] { 8 };

            // Traced: first gives 4, more expands to 5 and 6, "7" is converted to 7, absent adds
            // nothing, then the constant 8 comes last.
            Assert.AreEqual(new int[] { 4, 5, 6, 7, 8 }, builder.GetValue(Data()));
        }

        [Test]
        public void AVariableOrValueTakesTheFirstVariableThatExistsElseTheValue()
        {
            VariableOrValueDataType number = new VariableOrValueDataType(typeof(int), 99);
            number.Add("absent");
            number.Add("text");
            // absent is skipped, text exists and "7" becomes 7, so the default 99 is not used.
            Assert.AreEqual(7, number.GetValue(Data()));

            VariableOrValueDataType fallback = new VariableOrValueDataType(typeof(int), 99);
            fallback.Add("absent");
            // With no existing variable, the default 99 is returned.
            Assert.AreEqual(99, fallback.GetValue(Data()));
        }

        [Test]
        public void OutputsAreMappedIntoTheTargetData()
        {
            DataDefinitionCollection target = new DataDefinitionCollection();
            target.Add(new DataDefinition("salutation", typeof(object)));
            target.Add(new DataDefinition("count", typeof(string)));
            target.Add(new DataDefinition("status", typeof(string)));

            DataMappingCollection mappings = new DataMappingCollection();
            DataMapping salutation = new DataMapping("salutation", typeof(object), false, false, false);
            salutation.MappedVariableName = "title";
            mappings.Add(salutation);
            DataMapping count = new DataMapping("count", typeof(string), false, false, false);
            // The int 4 in "first" is mapped to a string target, so it must be converted.
            count.MappedVariableName = "first";
            mappings.Add(count);
            DataMapping status = new DataMapping("status", typeof(string), false, false, false);
            // A constant output value stands in for a mapped variable.
            status.MappedOutputValue = "done";
            mappings.Add(status);

            IData result = mappings.GetResultingData(Data(), target, false);
            // A string goes into an object variable as it is; an int is converted for a string one.
            Assert.AreEqual("Ms", result["salutation"]);
            // The int 4 arrives as the string "4".
            Assert.AreEqual("4", result["count"]);
            Assert.AreEqual("done", result["status"]);
        }

        [Test]
        public void AReturnMappingListsTheParentVariableItWritesTo()
        {
            LinkReturnMappingDataTypeCollection mapping = new LinkReturnMappingDataTypeCollection();
            LinkReturnMappingDataType total = new LinkReturnMappingDataType("total", typeof(int), false);
            total.MapToVariableName = "orderTotal";
            mapping.Add(total);
            // This mapping has no MapToVariableName.
            mapping.Add(new LinkReturnMappingDataType("note", typeof(string), false));

            VariableValidationResult[] names = mapping.GetAllVariableNames();
            // Only the mapping with a target name is listed; "note" is left out.
            Assert.AreEqual(1, names.Length);
            Assert.AreEqual("orderTotal", names[0].VariableName);
        }
    }
}
