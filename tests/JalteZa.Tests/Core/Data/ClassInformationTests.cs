/*
 * Checks that ClassInformation reads a component's name, description, state, categories and
 * property help from the attributes on the sample OrderSenderComponent. It also checks that a name
 * the user saves through UserDefinedComponentInfo wins over the attribute, and that
 * CurrentProjectHolder keeps the project that DataTestProject opens until it is closed.
 */
using System;
using System.ComponentModel;
using CategoryAttribute = System.ComponentModel.CategoryAttribute;
using DescriptionAttribute = System.ComponentModel.DescriptionAttribute;
using System.IO;
using JalteZa.Core;
using JalteZa.Core.Utilities;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Data
{
    /// <summary>
    /// Each of the three properties covers one case the test counts: Address has a category and a
    /// description, LineCount has only a getter, and Internal is hidden by Browsable(false). That
    /// leaves two entries in Properties.
    /// </summary>
    [ComponentName("Order Sender")]
    [ComponentCategory(new string[] { "Orders", "Mail" })]
    [ComponentState(ComponentStates.New)]
    [Description("Sends an order to the warehouse.")]
    public class OrderSenderComponent
    {
        private string address;

        [Category("Target")]
        [Description("Where the order goes.")]
        public string Address { get { return address; } set { address = value; } }

        public int LineCount { get { return 3; } }

        [Browsable(false)]
        public int Internal { get { return 0; } set { } }
    }

    [TestFixture]
    public class ClassInformationTests
    {
        [Test]
        public void MetadataAndHelpComeFromTheAttributesAndTheUsersOverride()
        {
            string folder = Path.Combine(Path.GetTempPath(), "componentinfo-" + Guid.NewGuid().ToString("N"));
            // Pointing InfoStorageLocation at a new temp folder keeps the saved override out of
            // the usual location; finally sets it back to null and removes the folder.
            UserDefinedComponentInfo.InfoStorageLocation = folder;
            try
            {
                ClassInformation info = new ClassInformation(typeof(OrderSenderComponent));
                Assert.AreEqual("Order Sender", info.ComponentName);
                Assert.AreEqual("Sends an order to the warehouse.", info.Description);
                Assert.AreEqual(ComponentStates.New, info.ComponentState);
                CollectionAssert.AreEqual(new string[] { "Orders", "Mail" }, info.ComponentCategory);
                Assert.AreEqual(2, info.Properties.Length);
                Assert.AreEqual("Target", info.GetPropertyHelp("Address").Category);
                Assert.AreEqual("Where the order goes.", info.GetPropertyHelp("Address").Description);
                Assert.IsTrue(info.GetPropertyHelp("LineCount").ReadOnly);
                Assert.IsNull(info.GetPropertyHelp("Internal"));

                // The user's own name for the component is saved and wins over the attribute.
                UserDefinedComponentInfo user = new UserDefinedComponentInfo();
                user.SyncInfo(info);
                user.ComponentName = "Warehouse Order";
                user.Save();
                // The override is stored in a file named after the type's full name with
                // .componentconfig added, and a new ClassInformation picks it up.
                Assert.IsTrue(File.Exists(Path.Combine(folder, typeof(OrderSenderComponent).FullName + ".componentconfig")));
                Assert.AreEqual("Warehouse Order", new ClassInformation(typeof(OrderSenderComponent)).ComponentName);
            }
            finally
            {
                UserDefinedComponentInfo.InfoStorageLocation = null;
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        [Test]
        public void TheCurrentProjectIsHeldUntilCleared()
        {
            AbstractOrchestrationProject project = DataTestProject.Open();
            // Open makes its project the current one, so the holder returns that same instance;
            // Close sets it back to null.
            Assert.AreSame(project, CurrentProjectHolder.GetInstance().Project);
            DataTestProject.Close();
            Assert.IsNull(CurrentProjectHolder.GetInstance().Project);
        }
    }
}
