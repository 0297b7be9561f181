using System;
using ExchangeWebServiceStandIn;
using JalteZa.Core.Messaging;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Messaging
{
    /// <summary>
    /// M9: an exchange reached through the ExchangeService SOAP web service, here its stand-in on 127.0.0.1.
    /// </summary>
    [TestFixture]
    public class WebServiceExchangeTests
    {
        [Test]
        public void MessagesArePutLeasedAndTakenThroughTheWebService()
        {
            // The client's Userid and Passsword set below must match the credentials the host
            // starts with.
            ExchangeWebServiceHost service = new ExchangeWebServiceHost("exchange-user", "secret");
            service.Start();
            try
            {
                string prefix = "m9" + Guid.NewGuid().ToString("N").Substring(0, 10);
                ExchangeConfiguration config = new ExchangeConfiguration();
                config.AddExchangeConfiguration(new InMemoryExchangeConfiguration(prefix + "work", false, false, KeyGenerationStrategy.Guid));
                config.AddExchangeConfiguration(new InMemoryExchangeConfiguration(prefix + "leases", false, false, KeyGenerationStrategy.Guid));
                // This served exchange is the one the client names as its target, built over the
                // two in-memory stores above.
                DualTransactionalExchangeConfig served = new DualTransactionalExchangeConfig(prefix + "served", prefix + "work", prefix + "leases");
                served.IsExternalConfig = true;
                config.AddExchangeConfiguration(served);
                // The client reaches the served exchange through the service URL and the served
                // exchange's name.
                WebServiceExchangeConfiguration client = new WebServiceExchangeConfiguration(prefix + "client", false, true, KeyGenerationStrategy.Guid, service.Url, prefix + "served");
                client.Userid = "exchange-user";
                client.Passsword = "secret";
                config.AddExchangeConfiguration(client);
                MessageExchangeFactory.AddConfiguration(config);

                ITransactionalMessageExchange exchange = MessageExchangeFactory.GetTransactionalExchange(prefix + "client");
                string first = exchange.Put(new Message("first", new ExchangeAttribute("kind", "order")));
                string second = exchange.Put(new Message("second"));
                Assert.AreEqual(2, exchange.Count);
                // AreEquivalent ignores order, so only the set of IDs in List is checked.
                CollectionAssert.AreEquivalent(new string[] { first, second }, exchange.List, "the list holds every id");
                Assert.AreEqual("first", exchange.Get(first).PayLoad);
                Assert.AreEqual(first, exchange.Get(new ExchangeAttributeQuery[] { new ExchangeAttributeQuery("kind", "order", MessageQueryAttributeQueryType.Equals) }, MessageQueryType.All)[0].ID);

                LeasedMessage leased = exchange.GetAndLease(first);
                Assert.AreEqual("first", leased.Message.PayLoad);
                // While leased, the first message is hidden, and Consume then removes it for good,
                // so Get(first) returns null at the end.
                Assert.IsFalse(exchange.Contains(first));
                exchange.Consume(leased.LeaseID);
                Assert.AreEqual("second", exchange.Pop(second).PayLoad);
                exchange.Put(new Message("third"));
                // "third" is the only message left when Pop(Type) runs, so it must be the one
                // returned, after which the count is zero.
                Assert.AreEqual("third", exchange.Pop(typeof(string)).PayLoad, "Pop(Type) returns the one popped message");
                Assert.AreEqual(0, exchange.Count);
                Assert.IsNull(exchange.Get(first));
            }
            finally
            {
                service.Stop();
            }
        }
    }
}
