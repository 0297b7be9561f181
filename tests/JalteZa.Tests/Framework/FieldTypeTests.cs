/*
 * Checks how FieldTypeResolver and FixedLengthFieldTypeResolver infer a column's data type from
 * sample text, and how NullValuesForm edits a DefaultNullValue. Values are fed in one at a time
 * with AddValue, and CurrentParser changes as they arrive. For example, int becomes decimal once
 * "3.5" arrives, and the column falls back to string when no other parser reads every value. The
 * fixed-length variant also reads its start and length from the header text.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Framework
{
    [TestFixture]
    public class FieldTypeTests
    {
        [Test]
        public void ColumnTypesAreInferredFromText()
        {
            FieldTypeResolver amount = new FieldTypeResolver("Amount $");
            // The space and the '$' each become '_' in the field name.
            Assert.AreEqual("Amount__", amount.FieldName);
            amount.AddValue("12");
            Assert.AreEqual(typeof(int), amount.CurrentParser.DataType);
            amount.AddValue("3.5");
            Assert.AreEqual(typeof(decimal), amount.CurrentParser.DataType);

            // The header has the form NAME(start,length), so this one gives the name FLAG, start
            // index 16 and length 3.
            FixedLengthFieldTypeResolver flag = new FixedLengthFieldTypeResolver("FLAG(16,3)");
            Assert.AreEqual("FLAG", flag.FieldName);
            Assert.AreEqual(16, flag.StartIndex);
            Assert.AreEqual(3, flag.FieldLength);
            // "-" is declared a bool null marker with default "false". It therefore does not push
            // the column off bool, and it parses to false.
            flag.NullValues = new DefaultNullValue[] { new DefaultNullValue(typeof(bool), new string[] { "-" }, "false") };
            flag.AddValue("-");
            flag.AddValue("true");
            Assert.AreEqual(typeof(bool), flag.CurrentParser.DataType);
            Assert.AreEqual(false, flag.CurrentParser.Parse("-"));
        }

        [Test]
        public void ValueThatChoseTheParserStillCounts()
        {
            // "true" picks the bool parser; "1" is no bool, and int can't read "true", so the
            // column is text.
            FieldTypeResolver resolver = new FieldTypeResolver("Flag");
            resolver.AddValue("true");
            resolver.AddValue("1");
            Assert.AreEqual(typeof(string), resolver.CurrentParser.DataType);

            FixedLengthFieldTypeResolver fixedResolver = new FixedLengthFieldTypeResolver("F(0,4)");
            fixedResolver.AddValue("true");
            fixedResolver.AddValue("1");
            Assert.AreEqual(typeof(string), fixedResolver.CurrentParser.DataType);

            // A header with no name before the parentheses is refused with
            // TypeDefinitionException.
            Assert.Throws<TypeDefinitionException>(delegate { new FixedLengthFieldTypeResolver("(16,3)"); });
        }

        /// <summary>
        /// Reads a private designer field of a form by reflection, because the form's controls are
        /// not public.
        /// </summary>
        private static T Control<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Test]
        public void NullValuesAreEditedInTheForm()
        {
            DefaultNullValue nullValue = new DefaultNullValue(typeof(int), new string[] { "n/a" }, "0");
            using (NullValuesForm form = new NullValuesForm(nullValue))
            {
                // The form is shown before its controls are driven with Text and PerformClick.
                form.Show();
                Assert.AreEqual("Number Type", Control<GroupBox>(form, "groupBox1").Text);
                Control<TextBox>(form, "Nullbx").Text = "-";
                Control<Button>(form, "addBtn").PerformClick();
                Control<TextBox>(form, "defValBx").Text = "-1";
                Control<Button>(form, "okBtn").PerformClick();
                form.Close();
            }
            // After OK, the added "-" comes before the existing "n/a", and the default value has
            // been replaced.
            CollectionAssert.AreEqual(new string[] { "-", "n/a" }, nullValue.NullStrings);
            Assert.AreEqual("-1", nullValue.DefaultValue);
        }
    }
}
