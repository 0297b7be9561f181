using System;
using System.ComponentModel;
using NUnit.Framework;

namespace JalteZa.Core.Messaging
{
	/// <summary>
	/// Base class for tests that cover interfaces and behaviour of ITransactionalMessageExchange.
	/// It executes all small tests from MessageExchangeTests and additionally executes tests that are specific
	/// for ITransactionalMessageExchange.
	/// In order to create new test call inherit from this class and place necessary test classes into derived
	/// class.
	/// </summary>
	public abstract class TestTransactionalMessageExchange : MessageExchangeTests
    {
        /// <summary>
        /// Gets exchange to be tested it overriden property from parent class MessageExchangeTests,
        /// and it executes derived class TransactionalMessageExchange property that must be overriden
        /// in derived class (or even two levels derived class, if any test case creates hierarchy.
        /// </summary>
        public override IMessageExchange MessageExchange
        {
            // Returns the transactional exchange, so every inherited MessageExchangeTests case
            // runs against the same implementation as the transactional cases below.
            get { return this.TransactionalMessageExchange; }
        }

        #region TransactionalMessageExchange

        /// <summary>
        /// Exchange that implements interface for tranasction-based access.
        /// This is the only property that must be overriden in test class.
        /// </summary>
        public abstract ITransactionalMessageExchange TransactionalMessageExchange
        {
            get;
        }

        /// <summary>
        /// Empty argument to Lease must raise ArgumentNullException.
        /// </summary>
        [ExpectedException(typeof(ArgumentNullException))]
        [System.ComponentModel.Description("Lease(null) must throw ArgumentNullException")]
        [Test]
        public void TestLeaseNull()
        {
            // Fetch the exchange once into a local: derived fixtures such as the dual exchange
            // build a new exchange on every property access, so re-reading the property would give
            // a different, empty exchange.
            ITransactionalMessageExchange t = TransactionalMessageExchange;
            t.Lease(null);
        }

        /// <summary>
        /// Empty argument to ReleaseLease must raise ArgumentNullException.
        /// </summary>
        [System.ComponentModel.Description("ReleaseLease(null) must throw ArgumentNullException")]
        [ExpectedException(typeof(ArgumentNullException))]
        [Test]
        public void TestReleaseLeaseNull()
        {
            ITransactionalMessageExchange t = TransactionalMessageExchange;
            t.ReleaseLease(null);
        }

        /// <summary>
        /// Empty argument to GetAndLease must raise ArgumentNullException.
        /// </summary>
        [ExpectedException(typeof(ArgumentNullException))]
        [System.ComponentModel.Description("GetAndLease((string)null) must throw ArgumentNullException")]
        [Test]
        public void TestGetAndLeaseStringNull()
        {
            ITransactionalMessageExchange t = TransactionalMessageExchange;
            t.GetAndLease((string)null);
        }

        /// <summary>
        /// Empty argument to GetAndLease must raise ArgumentNullException.
        /// </summary>
        [ExpectedException(typeof(ArgumentNullException))]
        [System.ComponentModel.Description("GetAndLease((ExchangeAttribute[])null) must throw ArgumentNullException")]
        [Test]
        public void TestGetAndLeaseAttributesNull()
        {
            ITransactionalMessageExchange t = TransactionalMessageExchange;
            t.GetAndLease((ExchangeAttribute[])null);
        }

        /// <summary>
        /// Empty argument to Consume must raise ArgumentNullException.
        /// </summary>
        [ExpectedException(typeof(ArgumentNullException))]
        [System.ComponentModel.Description("Consume(null) must throw ArgumentNullException")]
        [Test]
        public void TestConsumeNull()
        {
            ITransactionalMessageExchange t = TransactionalMessageExchange;
            t.Consume(null);
        }

        /// <summary>
        /// Null argument in 1st position to ConsumeAndPost must raise ArgumentNullException.
        /// </summary>
        [ExpectedException(typeof(ArgumentNullException))]
        [System.ComponentModel.Description("ConsumeAndPost(null, message) must throw ArgumentNullException")]
        [Test]
        public void TestConsumeAndPostLeaseIdNull()
        {
            ITransactionalMessageExchange t = TransactionalMessageExchange;
            // A valid message is passed, so only the null lease id can cause the expected
            // ArgumentNullException.
            Message m = new Message();
            t.ConsumeAndPost(null, m);
        }

        /// <summary>
        /// Null argument in 2nd position to ConsumeAndPost must raise ArgumentNullException.
        /// </summary>
        [ExpectedException(typeof(ArgumentNullException))]
        [System.ComponentModel.Description("ConsumeAndPost(string, (Message)null) must throw ArgumentNullException")]
        [Test]
        public void TestConsumeAndPostMessageNull()
        {
            ITransactionalMessageExchange t = TransactionalMessageExchange;
            // The lease id here never existed, so the test passes only if the null-message check
            // runs before the lease lookup; otherwise ArgumentOutOfRangeException would be thrown
            // instead.
            t.ConsumeAndPost("leaseId", null);
        }

        /// <summary>
        /// Null argument in 1st position to ConsumeAndPost must raise ArgumentNullException.
        /// </summary>
        [ExpectedException(typeof(ArgumentNullException))]
        [System.ComponentModel.Description("ConsumeAndPost(null, message, string) must throw ArgumentNullException")]
        [Test]
        public void TestConsumeAndPostToQueueLeaseIdNull()
        {
            ITransactionalMessageExchange t = TransactionalMessageExchange;
            Message m = new Message();
            // Message and queue are valid, so the exception can only come from the null lease id.
            t.ConsumeAndPost(null, m, "somequeue");
        }

        /// <summary>
        /// Null argument in 2nd position to ConsumeAndPost must raise ArgumentNullException.
        /// </summary>
        [ExpectedException(typeof(ArgumentNullException))]
        [System.ComponentModel.Description("ConsumeAndPost(string, (Message)null, string) must throw ArgumentNullException")]
        [Test]
        public void TestConsumeAndPostToQueueMessageNull()
        {
            ITransactionalMessageExchange t = TransactionalMessageExchange;
            // Lease id and queue are valid but the lease is unknown, so the null check on the
            // message must come before the lease lookup.
            t.ConsumeAndPost("leaseId", null, "somequeue");
        }

        /// <summary>
        /// Null argument in 3rd position to ConsumeAndPost must raise ArgumentNullException.
        /// </summary>
        [ExpectedException(typeof(ArgumentNullException))]
        [System.ComponentModel.Description("ConsumeAndPost(string, (Message)null, string) must throw ArgumentNullException")]
        [Test]
        public void TestConsumeAndPostToQueueQueueNull()
        {
            ITransactionalMessageExchange t = TransactionalMessageExchange;
            Message m = new Message();
            // Lease id and message are non-null, so only the null queue name can cause the
            // expected exception; it must be checked before the lease lookup.
            t.ConsumeAndPost("leaseId", m, null);
        }

        /// <summary>
        /// Lease must remove the message from exchange temporary and extend IS must not see
        /// it while being in this state.
        /// </summary>
        [Test]
        public void TestLeaseValid()
        {
            ITransactionalMessageExchange exchange = TransactionalMessageExchange;
            Message tstMsg = new Message();

            // Put returns the id that Lease and Get are keyed by.
            string id = exchange.Put(tstMsg);

            string leaseId = exchange.Lease(id);

            Assert.IsNotNull(leaseId, "Lease(string) should never return null, lease or throw");
            // While leased, the message must be invisible both to Contains and to Get.
            Assert.IsFalse(exchange.Contains(id), "Lease(string) must remove message from queue temporary");
            Assert.IsNull(((IMessageExchange)exchange).Get(id), "Get(string) must not return messages leased");        
        }

        /// <summary>
        /// Lease(string) with id of non-existing message must raise ArgumentOutOfRangeException.
        /// </summary>
        [ExpectedException(typeof(ArgumentOutOfRangeException))]
        [System.ComponentModel.Description("Lease(string) with non-existing messageID must throw ArgumentOutOfRangeException")]
        [Test]
        public void TestLeaseInvalid()
        {
            ITransactionalMessageExchange exchange = TransactionalMessageExchange;
            // A fresh Guid makes sure the id cannot belong to any stored message.
            string randomID = Guid.NewGuid().ToString();
            exchange.Lease(randomID);
        }

        /// <summary>
        /// GetAndLease(string) must nicely remove the message from exchange, and it hidden from IS as well as
        /// from being acquired by subsequent calls of GetAndLease.
        /// </summary>
        [Test]
        public void TestGetAndLeaseValid()
        {
            ITransactionalMessageExchange exchange = TransactionalMessageExchange;
            // The Guid suffix makes the payload unique, so the payload check below proves the
            // leased message is the one put here.
            string payloadMessage = "my payload for TestGetAndLeaseValid lease" + Guid.NewGuid().ToString();
            Message tstMsg = new Message(payloadMessage);

            string id = exchange.Put(tstMsg);

            LeasedMessage leasedMsg = exchange.GetAndLease(id);

            Assert.IsNotNull(leasedMsg, "GetAndLease(string) should never return null, lease or throw");
            Assert.IsNotNull(leasedMsg.LeaseID, "GetAndLease(string) should assign LeaseId in return LeasedMessage instance");
            Assert.IsNotNull(leasedMsg.Message, "GetAndLease(string) should assign Message in return LeasedMessage instance");

            Assert.AreEqual(id, leasedMsg.Message.ID, "GetAndLease(string) should return message with ID requested");
            Assert.AreEqual(payloadMessage, leasedMsg.Message.PayLoad, "GetAndLease(string) should return message with ID requested, but payload are different");

            // Uses the id taken from the returned message, so it also confirms that the returned
            // ID matches the stored one.
            Assert.IsFalse(exchange.Contains(leasedMsg.Message.ID), "Lease(string) must remove message from queue temporary");
            Assert.IsNull(((IMessageExchange)exchange).Get(id), "Get(string) must not return messages leased");        
        }

        /// <summary>
        /// GetAndLease(string) with id of non-existing message must raise ArgumentOutOfRangeException.
        /// </summary>
        [ExpectedException(typeof(ArgumentOutOfRangeException))]
        [System.ComponentModel.Description("Lease(string) with non-existing messageID must throw ArgumentOutOfRangeException")]
        [Test]
        public void TestGetAndLeaseInvalid()
        {
            ITransactionalMessageExchange exchange = TransactionalMessageExchange;
            // A fresh Guid makes sure no message has this id.
            string randomID = Guid.NewGuid().ToString();
            exchange.GetAndLease(randomID);
        }

        /// <summary>
        /// Check that lease can't be acquired twice. Once lease is acquired by calling Lease, 
        /// this lease are not valid for second attempt.
        /// </summary>
        [System.ComponentModel.Description("Lease(string) with already leased messageID must throw ArgumentOutOfRangeException")]
        [ExpectedException(typeof(ArgumentOutOfRangeException))]
        [Test]
        public void TestLeaseNotAllowedTwice()
        {
            ITransactionalMessageExchange exchange = TransactionalMessageExchange;
            Message tstMsg = new Message();

            string id = exchange.Put(tstMsg);

            string leaseId = exchange.Lease(id);

            // The first lease is asserted to succeed, so the expected exception can only come from
            // the second Lease below.
            Assert.IsNotNull(leaseId, "Lease(string) should never return null, lease or throw");

            // The message is already hidden by the first lease, so leasing it again must throw
            // ArgumentOutOfRangeException.
            exchange.Lease(id);
        }

        /// <summary>
        /// Test that lease can be called and released as soon as it's needed. When lease released, then
        /// it's no longer valid, and message become visible again.
        /// </summary>
        [Test]
        public void TestReleaseLeaseValid()
        {
            ITransactionalMessageExchange exchange = TransactionalMessageExchange;
            Message tstMsg = new Message();
            string id = exchange.Put(tstMsg);

            // Repeating the cycle five times checks that a released message can be leased again,
            // not just once.
            for (int i=0; i < 5; i++)
            {
                string leaseId = exchange.Lease(id);

                Assert.IsNotNull(leaseId, "Lease(string) should never return null, lease or throw");
                Assert.IsFalse(exchange.Contains(id), "Lease(string) must temporary hide message from Contains(string)");

                exchange.ReleaseLease(leaseId);

                Assert.IsTrue(exchange.Contains(id), "ReleaseLease(string) must unhide message from Contains(string)");
            }
        }

        /// <summary>
        /// Release lease that doesn't exist must raise ArgumentOutOfRangeException.
        /// </summary>
        [ExpectedException(typeof(ArgumentOutOfRangeException))]
        [System.ComponentModel.Description("ReleaseLease(string) with non-existing leaseID must throw ArgumentOutOfRangeException")]
        [Test]
        public void TestReleaseLeaseNonExisting()
        {
            ITransactionalMessageExchange exchange = TransactionalMessageExchange;
            // A fresh Guid makes sure no lease has this id.
            string nonExistingLeaseId = Guid.NewGuid().ToString();
            exchange.ReleaseLease(nonExistingLeaseId);
        }

        /// <summary>
        /// Release successfully executed once lease causes error when trying to release it twice.
        /// </summary>
        [System.ComponentModel.Description("ReleaseLease(string) with non-existing leaseID must throw ArgumentOutOfRangeException")]
        [ExpectedException(typeof(ArgumentOutOfRangeException))]
        [Test]
        public void TestReleaseLeaseTwice()
        {
            ITransactionalMessageExchange exchange = TransactionalMessageExchange;
            Message tstMsg = new Message();
            string id = exchange.Put(tstMsg);

            string leaseId = exchange.Lease(id);
            exchange.ReleaseLease(leaseId);
            // After the first release the lease id is gone, so releasing it again must throw
            // ArgumentOutOfRangeException.
            exchange.ReleaseLease(leaseId);
        }

        /// <summary>
        /// Test valid consume. Checks side effect: message must be removed from exchange and couldn't be released
        /// via reversive call ReleaseLease(leaseId)
        /// </summary>
        [Test]
        public void TestConsumeValid()
        {
            ITransactionalMessageExchange exchange = TransactionalMessageExchange;
            Message tstMsg = new Message();
            string id = exchange.Put(tstMsg);

            string leaseId = exchange.Lease(id);
            // Consume ends the lease and deletes the message; unlike ReleaseLease, it does not
            // make the message visible again.
            exchange.Consume(leaseId);

            Assert.IsFalse(exchange.Contains(id), "Consume(string) must remove message from exchange");
            
            // Assert.Fail throws an AssertionException, which the catch below does not intercept,
            // so a ReleaseLease that succeeds still fails the test.
            try
            {
                exchange.ReleaseLease(leaseId);
                Assert.Fail("ReleaseLease(string) expected to fail after Consume(string) was called for this lease");
            }
            catch(ArgumentOutOfRangeException)
            {
            }
        }

        /// <summary>
        /// Try to execute Consume(string) with non-existing lease must cause ArgumentOutOfRangeException 
        /// to be raised.
        /// </summary>
        [ExpectedException(typeof(ArgumentOutOfRangeException))]
        [System.ComponentModel.Description("Consume(string) with non-existing leaseID must throw ArgumentOutOfRangeException")]
        [Test]
        public void TestConsumeNonExisting()
        {
            ITransactionalMessageExchange exchange = TransactionalMessageExchange;
            // A random Guid stands for a lease that was never issued.
            string leaseId = Guid.NewGuid().ToString();
            
            exchange.Consume(leaseId);
        }

        /// <summary>
        /// Test GetAndLease(ExchangeAttribute[]) with query that must not return any matching. 
        /// GetAndLease(ExchangeAttribute[]) is expected to return empty array, not null or thow.
        /// </summary>
        [Test]
        public void TestGetAndLeaseAttributesNoneMatch()
        {
            ITransactionalMessageExchange exchange = TransactionalMessageExchange;
            // One message is stored so that an empty result comes from a failed match, not from an
            // empty exchange.
            exchange.Put(new Message());

            // No stored message has this attribute, so the result must be a zero-length array
            // rather than null.
            LeasedMessage[] leaseMessages = exchange.GetAndLease(new ExchangeAttribute[] { new ExchangeAttribute("nonexisting", "non existing value") } );

            Assert.IsNotNull(leaseMessages, "GetAndLease(ExchangeAttribute[]) should never return null, return 0-length array instead");
            Assert.AreEqual(0, leaseMessages.Length, "GetAndLease(ExchangeAttribute[]) was expected to return empty array for query with not matches");
        }

        /// <summary>
        /// Test GetAndLease(ExchangeAttribute[]) with simple match query.
        /// </summary>
        [Test]
        public void TestGetAndLeaseAttributesMatch()
        {
            ITransactionalMessageExchange exchange = TransactionalMessageExchange;

            // 5 messages that doesn't match ( must not be returned from exchange )
            for (int i = 0; i < 5; i++)
                exchange.Put(new Message("GetAndLeaseAttributesMatch payload", new ExchangeAttribute("someattr", -10)));

            // 5 messages that match ( must be returned from exchange )
            for (int i = 0; i < 5; i++)
                exchange.Put(new Message("GetAndLeaseAttributesMatch payload", new ExchangeAttribute("someattr", 10)));

            // Only messages whose attribute value is -10 are leased; each must be checked below.
            LeasedMessage[] leaseMessages = exchange.GetAndLease(new ExchangeAttribute("someattr", -10));

            Assert.IsNotNull(leaseMessages, "GetAndLease(ExchangeAttribute[]) should never return null, return 0-length array instead");
            // "> 4" means at least the five messages put above; more are tolerated if the exchange
            // already held matching messages.
            Assert.IsTrue(leaseMessages.Length > 4, "GetAndLease(ExchangeAttribute[]) was expected to return array with at least 5 elements, and it was: " + leaseMessages.Length);
        
            foreach(LeasedMessage msg in leaseMessages)
            {
                Assert.IsNotNull(msg.LeaseID, "All LeasedMessage in array were expected to have LeaseId asssigned");
                Assert.IsNotNull(msg.Message, "All LeasedMessage in array were expected to have Message asssigned");
                // The cast assumes the attribute value comes back as a boxed int, as it was
                // stored.
                Assert.AreEqual(-10, (int)msg.Message.GetAttribute("someattr").Value, "All Messages leased expected to have specified attribute value");
            }
        }

        #endregion
    }
}
