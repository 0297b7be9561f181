/*
 * Checks that a BasicHttpBinding's settings, captured in a BasicHttpBindingDefinition, survive
 * serialization to a string with ObjectStorage and a read back through BindingDefinitionManager.
 * It also checks that a definition refuses to set up a binding of another kind.
 */
using System;
using System.ServiceModel;
using JalteZa.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Data
{
    [TestFixture]
    public class WcfBindingDefinitionTests
    {
        [Test]
        public void BindingSettingsSurviveTheStoredDefinition()
        {
            BasicHttpBinding original = new BasicHttpBinding();
            original.Name = "orders";
            original.AllowCookies = true;
            original.MaxReceivedMessageSize = 123456;
            // Kept equal to MaxReceivedMessageSize, because WCF's HTTP transport rejects a buffer
            // size larger than the received message size.
            original.MaxBufferSize = 123456;
            original.TransferMode = TransferMode.Streamed;
            original.SendTimeout = TimeSpan.FromMinutes(3);

            BasicHttpBindingDefinition definition = BasicHttpBindingDefinition.CreateFromBinding(original);
            string stored = new ObjectStorage().SerializeToString(definition);
            // The loaded definition is known only by its interface, so the checks below go through
            // SupportsBinding and SetupBinding rather than the concrete class.
            IServiceBindingDefinition loaded = BindingDefinitionManager.DeserializeFromString(stored);

            BasicHttpBinding copy = new BasicHttpBinding();
            Assert.IsTrue(loaded.SupportsBinding(copy));
            loaded.SetupBinding(copy);

            Assert.AreEqual("orders", copy.Name);
            Assert.IsTrue(copy.AllowCookies);
            Assert.AreEqual(123456, copy.MaxReceivedMessageSize);
            Assert.AreEqual(TransferMode.Streamed, copy.TransferMode);
            Assert.AreEqual(TimeSpan.FromMinutes(3), copy.SendTimeout);
        }

        [Test]
        [ExpectedException(typeof(ArgumentException))]
        public void AnotherKindOfBindingIsRefused()
        {
            // A fresh definition given a NetTcpBinding must throw ArgumentException.
            new BasicHttpBindingDefinition().SetupBinding(new NetTcpBinding());
        }
    }
}
