/*
 * Declares sample validated types and checks how attribute rules, cascading rules and custom
 * RunValidation reasons combine into invalid reasons and rule breaks. Customer has a rule on
 * almost every property plus a cascading rule into its Address, so a fresh instance fails four
 * ways. Each test calls IsValid(true) before reading GetInvalidReasons.
 * RuleEngine.RunRulesOnObject is also run directly, on Customer and on the plain Contact class.
 * Further tests cover OnValidChange firing only on transitions and the aliases among level names.
 */
using System.Collections.Generic;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Framework
{
    public class Address : AbstractValidationObject
    {
        private string street;

        [StringNotEmptyRule]
        public string Street { get { return street; } set { street = value; } }

        /// <summary>
        /// Returning null adds no custom reasons, so only the Street rule can fail.
        /// </summary>
        protected override InvalidReason[] RunValidation() { return null; }
    }

    public class Customer : AbstractValidationObject
    {
        private string name;
        /// <summary>
        /// Starts empty rather than null, so the warning-level array rule breaks until phones are
        /// assigned.
        /// </summary>
        private string[] phones = new string[0];
        /// <summary>
        /// A fresh Address has no street, so the cascading rule breaks until Street is set.
        /// </summary>
        private Address address = new Address();
        /// <summary>
        /// Defaults to true, so Email is required at first and Note is not.
        /// </summary>
        private bool hasEmail = true;
        private string email;
        private string note;

        [StringNotEmptyRule("Name is required")]
        public string Name { get { return name; } set { name = value; } }

        [ArrayNotEmptyRule(BreakLevel.Warning)]
        public string[] Phones { get { return phones; } set { phones = value; } }

        [CascadingValidityRule]
        public Address Address { get { return address; } set { address = value; } }

        public bool HasEmail { get { return hasEmail; } set { hasEmail = value; } }

        [ConditionalStringNotEmptyRule("HasEmail", BoolConditionalRuleType.CheckIfTrue)]
        public string Email { get { return email; } set { email = value; } }

        /// <summary>
        /// CheckIfFalse makes Note required only while HasEmail is false, so exactly one of Email
        /// and Note is checked at any time.
        /// </summary>
        [ConditionalStringNotEmptyRule("HasEmail", BoolConditionalRuleType.CheckIfFalse)]
        public string Note { get { return note; } set { note = value; } }

        protected override InvalidReason[] RunValidation()
        {
            // This fatal reason comes on top of the attribute rules, and the root test expects it
            // at index 0.
            if (name == "root")
                return new InvalidReason[] { new InvalidReason(this, "root is reserved", "pick another name", BreakLevel.Fatal) };
            return null;
        }
    }

    /// <summary>
    /// Does not derive from AbstractValidationObject, yet RuleEngine still evaluates its
    /// attributes.
    /// </summary>
    public class Contact
    {
        private bool hasEmail = true;
        private string email;

        public bool HasEmail { get { return hasEmail; } set { hasEmail = value; } }

        /// <summary>
        /// FieldName names the condition property and the custom message replaces the default text;
        /// with no rule type given, the test shows the check applying while HasEmail is true.
        /// </summary>
        [ConditionalStringNotEmptyRule("Email is required", BreakLevel.Warning, FieldName = "HasEmail")]
        public string Email { get { return email; } set { email = value; } }
    }

    [TestFixture]
    public class ValidationTests
    {
        /// <summary>
        /// Turns reasons into their text, treating a null result as an empty list.
        /// </summary>
        private static List<string> Reasons(InvalidReason[] reasons)
        {
            List<string> texts = new List<string>();
            if (reasons != null)
                foreach (InvalidReason r in reasons) texts.Add(r.Reason);
            return texts;
        }

        [Test]
        public void RuleAttributesGiveInvalidReasons()
        {
            Customer customer = new Customer();
            Assert.IsFalse(customer.IsValid(true));
            List<string> all = Reasons(customer.GetInvalidReasons());
            // The four breaks on a fresh Customer are Name, Phones, the Address cascade and Email;
            // the joined list is shown if the count is wrong.
            Assert.AreEqual(4, all.Count, string.Join(" | ", all.ToArray()));
            Assert.Contains("Name is required", all);
            Assert.Contains("Array Phones cannot be null or empty", all);
            Assert.Contains("Property Email must be supplied", all);

            // the phones rule is only a warning
            Assert.AreEqual(3, customer.GetInvalidReasons(true).Length);

            // Fixing each failing property should make IsValid true and the fatal-only query
            // return null.
            customer.Name = "Ann";
            customer.Phones = new string[] { "555" };
            customer.Address.Street = "Main Street";
            customer.Email = "ann@example.org";
            Assert.IsTrue(customer.IsValid(true));
            Assert.IsNull(customer.GetInvalidReasons(true));
        }

        [Test]
        public void RuleEngineListsTheBrokenRules()
        {
            RuleBreak[] breaks = RuleEngine.RunRulesOnObject(new Customer());
            Assert.AreEqual(4, breaks.Length);
            // Each break refers to exactly one property.
            foreach (RuleBreak b in breaks)
                Assert.AreEqual(1, b.ReferencedProperties.Length);
        }

        [Test]
        public void RunValidationReasonsKeepTheirDetails()
        {
            Customer customer = new Customer();
            customer.Name = "root";
            // The return value is ignored because the call only refreshes the stored reasons.
            customer.IsValid(true);
            InvalidReason reason = customer.GetInvalidReasons()[0];
            Assert.AreEqual("root is reserved", reason.Reason);
            Assert.AreEqual("pick another name", reason.Details);
            Assert.AreSame(customer, reason.Source);
        }

        [Test]
        public void CheckIfFalseChecksWhileTheConditionIsFalse()
        {
            Customer customer = new Customer();
            customer.Name = "Ann";
            customer.Phones = new string[] { "555" };
            customer.Address.Street = "Main Street";
            customer.HasEmail = false;
            customer.IsValid(true);
            // With HasEmail false, the Email rule is skipped and the Note rule applies, so only
            // Note's default message remains.
            Assert.AreEqual(new string[] { "Property Note must be supplied" }, Reasons(customer.GetInvalidReasons()).ToArray());
        }

        [Test]
        public void ConditionalRuleWithOwnMessageNamesItsFieldByFieldName()
        {
            Contact contact = new Contact();
            RuleBreak[] breaks = RuleEngine.RunRulesOnObject(contact);
            Assert.AreEqual(1, breaks.Length);
            Assert.AreEqual("Email is required", breaks[0].Description);
            Assert.AreEqual(BreakLevel.Warning, breaks[0].Level);
            contact.HasEmail = false;
            // When the condition is false, the rule produces no break.
            Assert.AreEqual(0, RuleEngine.RunRulesOnObject(contact).Length);
        }

        [Test]
        public void ValidChangeIsRaisedOnlyWhenValidityChanges()
        {
            Customer customer = new Customer();
            List<bool> changes = new List<bool>();
            customer.OnValidChange += delegate(IValidWithNofication c, bool valid) { changes.Add(valid); };
            // The first call reports false and the second repeats the same state, so it adds
            // nothing; after the fixes true is added, giving [false, true].
            customer.IsValid(true);
            customer.IsValid(true);
            customer.Name = "Ann";
            customer.Phones = new string[] { "555" };
            customer.Address.Street = "Main Street";
            customer.Email = "ann@example.org";
            customer.IsValid(true);
            Assert.AreEqual(new bool[] { false, true }, changes.ToArray());
        }

        [Test]
        public void UpperCaseAndOtherLevelNamesAreTheTwoLevels()
        {
            // Each alias compares equal to Fatal or Warning, so these names cover only two
            // distinct levels.
            Assert.AreEqual(BreakLevel.Fatal, BreakLevel.FATAL);
            Assert.AreEqual(BreakLevel.Fatal, BreakLevel.Error);
            Assert.AreEqual(BreakLevel.Warning, BreakLevel.WARNING);
            Assert.AreEqual(BreakLevel.Warning, BreakLevel.None);
        }
    }
}
