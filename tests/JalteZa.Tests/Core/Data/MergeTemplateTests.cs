/*
 * Tests merging values from OrchestrationData into templates. One is an HTML template built from
 * text pieces and variable merge fields; the other is an ASCII template parsed from [!name!]
 * markers, where a variable with no value takes the replacement text that is passed in.
 */
using System;
using System.Globalization;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Data
{
    [TestFixture]
    public class MergeTemplateTests
    {
        private static OrchestrationData Data()
        {
            OrchestrationData data = new OrchestrationData();
            data["customer"] = "Ada <Lovelace>";
            data["total"] = 12;
            return data;
        }

        [Test]
        public void AnHtmlTemplateTakesTheValuesOfItsMergeFields()
        {
            HTMLMergeDataType merge = new HTMLMergeDataType();
            merge.AppendText("<p>Dear ");
            InternalStringVariableFieldFormatter customer = new InternalStringVariableFieldFormatter();
            customer.VariableName = "customer";
            merge.AppendVariableMergeField(customer);
            merge.AppendText(", you owe ");
            InternalStringVariableFieldFormatter total = new InternalStringVariableFieldFormatter();
            total.VariableName = "total";
            merge.AppendVariableMergeField(total);
            merge.AppendText(".</p>");

            // The value goes in as given, with its angle brackets not escaped, and the int 12
            // appears as its text.
            Assert.AreEqual("<p>Dear Ada <Lovelace>, you owe 12.</p>", merge.GetMergedData(Data()));

            HTMLMergeDataType anchored = new HTMLMergeDataType();
            anchored.AppendText("<a name=\"top\"></a>Dear ");
            // The same field object is appended to a second template, and the leading anchor is
            // kept as plain text.
            anchored.AppendVariableMergeField(customer);
            Assert.AreEqual("<a name=\"top\"></a>Dear Ada <Lovelace>", anchored.GetMergedData(Data()));
        }

        [Test]
        public void AnAsciiTemplateInOldStyleGivesPlainText()
        {
            AsciiMergeDataType merge = new AsciiMergeDataType();
            merge.SetPreMergedData("Dear [!customer!], you owe [!total!]. [!missing!]", CultureInfo.InvariantCulture.Name);
            // GetAllVariables lists the markers in the order they appear, including missing, which
            // has no value in the data.
            CollectionAssert.AreEqual(new string[] { "customer", "total", "missing" }, merge.GetAllVariables());

            // Trim lets the merged text carry whitespace at either end without failing the
            // comparison.
            Assert.AreEqual("Dear Ada <Lovelace>, you owe 12. (none)", merge.GetMergedData(Data(), "(none)").Trim());
        }
    }
}
