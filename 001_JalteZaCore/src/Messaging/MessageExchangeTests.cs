/*
 * Defines a reusable NUnit contract suite for message exchanges. A concrete fixture derives from
 * the class and supplies an exchange through the abstract property, and the tests then exercise
 * Put, Get, Pop, Remove, Contains, Count and List on it. The same instance is returned as the
 * delivery target, so the inherited delivery tests and these tests check one implementation
 * against both contracts. Most tests compare counts and IDs taken before and after their own calls
 * rather than absolute totals, since the exchange may still hold messages put by earlier tests.
 * Argument checks use ExpectedException, so those tests pass only when the named exception type
 * escapes the call.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using NUnit.Framework;

namespace JalteZa.Core.Messaging
{
    /// <summary>
    /// Abstract base: a concrete fixture only has to implement MessageExchange, and both this suite
    /// and the inherited delivery-target suite then run against what it returns.
    /// </summary>
    public abstract class MessageExchangeTests : MessageDeliveryTargetTests
    {
        /// <summary>
        /// gets target implementation for delivery tests
        /// </summary>
        public abstract IMessageExchange MessageExchange
        {
            // Each test reads this property once and keeps the result in a local, so whether a
            // fresh exchange is built per read is left to the implementing fixture.
            get;
        }

        /// <summary>
        /// Gets target implementation for message delivery test suite
        /// </summary>
        public override IMessageDeliveryTarget DeliveryTarget
        {
            // Routes the base suite's delivery tests to the same object under test, so an exchange
            // is also checked as a plain delivery target.
            get { return MessageExchange; }
        }

        [Test]
        public void TestCount()
        {
            IMessageExchange exchange = MessageExchange;
            long count = exchange.Count;
            // Count is a long, so comparing it against a decimal just below zero accepts 0 and
            // every positive value and rejects -1; in effect this asserts Count >= 0.
            Assert.IsTrue(count > (decimal) -0.0001, "Message count must be non-negative");
            // The returned ID is kept so the same message can be removed again, which lets the
            // test check that Count returns exactly to its starting value.
            string messageid = exchange.Put(new Message());
            long count2 = exchange.Count;
            // Counts are measured relative to the value read before the Put, so the test holds
            // even when the exchange already contains messages: a count of 7 must become 8.
            Assert.AreEqual(count + 1, count2, "Message count must increase by one on Put(Message)");
            exchange.Remove(messageid);
            count2 = exchange.Count;
            Assert.AreEqual(count, count2, "Message count must restore to same value after Put(Message) / Remove(string) series");
        }

        [Test]
        public void TestListNotNull()
        {
            IMessageExchange exchange = MessageExchange;
            // Only non-null is required here; an empty exchange must answer with a zero-length
            // array.
            string[] list = exchange.List;
            Assert.IsNotNull(list, "List property is not expected to return null-reference. Return 0-size array instead");
        }

        [Test]
        public void TestListChangeOnPut()
        {
            IMessageExchange exchange = MessageExchange;
            string[] list1 = exchange.List;
            Assert.IsNotNull(list1, "List property is not expected to return null-reference. Return 0-size array instead");
            // The message is left in the exchange afterwards, so later tests sharing the same
            // instance may see one more entry.
            string messageid = exchange.Put(new Message("mypayload"));
            string[] list2 = exchange.List;
            Assert.IsNotNull(list2,  "List property is not expected to return null-reference. Return 0-size array instead");
            // Length grows by exactly one, so Put must add a new entry and must not reuse or
            // replace an existing ID.
            Assert.AreEqual(list1.Length + 1, list2.Length, "Array returned by List expected to increase by one on Put(Message)");
            Assert.IsTrue(Array.IndexOf(list2, messageid) >= 0, "Array returned by List expected to list newly inserted MessageID");
        }

        [Test]
        public void TestListChangeOnPutRemove()
        {
            IMessageExchange exchange = MessageExchange;
            // Putting first guarantees that at least one ID is listed, so the removal below has
            // something to take away and the length can drop by one.
            string messageid = exchange.Put(new Message("mypayload"));
            string[] list1 = exchange.List;
            Assert.IsNotNull(list1, "List property is not expected to return null-reference. Return 0-size array instead");
            Assert.IsTrue(Array.IndexOf(list1, messageid) >= 0, "Array returned by List expected to list newly inserted MessageID");
            exchange.Remove(messageid);
            string[] list2 = exchange.List;
            Assert.IsNotNull(list2, "List property is not expected to return null-reference. Return 0-size array instead");
            Assert.AreEqual(list1.Length - 1, list2.Length, "Array returned by List expected to decrease by one on Remove(string)");
            Assert.IsFalse(Array.IndexOf(list2, messageid) >= 0, "Array returned by List expected to not list removed MessageID");
            // Checks every remaining entry, so an implementation that blanks out removed slots
            // instead of shrinking the array fails even when the length is correct.
            foreach(string msgid in list2)
            {
                Assert.IsNotNull(msgid, "List is not expected to return null-references in array");
            }
        }

        [Test]
        [ExpectedException(typeof(ArgumentNullException))]
        [System.ComponentModel.Description("Contains(null) must throw ArgumentNullException")]
        public void TestContainsNull()
        {
            IMessageExchange exchange = MessageExchange;
            // The test passes only if ArgumentNullException is thrown; returning false for a null
            // ID counts as a failure.
            exchange.Contains(null);
        }

        [Test]
        public void TestContains()
        {
            IMessageExchange exchange = MessageExchange;
            // A fresh GUID makes it practically certain the ID is not already in the exchange, so
            // the first Contains must be false.
            string messageid = Guid.NewGuid().ToString();
            Message msg = new Message("payload");
            // The ID is set before Put, so Put is required to keep a caller-supplied ID rather
            // than generate a new one.
            msg.ID = messageid;
            
            bool noContains = exchange.Contains(messageid);
            Assert.IsFalse(noContains, "Contains(string) must return False for non-existing messageId");
        
            string returnedid = exchange.Put(msg);
            Assert.AreEqual(messageid, returnedid, "Put(Message) must not change message id if one already set");

            bool yesContains = exchange.Contains(messageid);
            Assert.IsTrue(yesContains, "Contains(string) must return True for recently added messageId");

            // Removal goes through the Message overload, so this test also relies on
            // Remove(Message) finding the entry by the message's ID.
            exchange.Remove(msg);

            bool noContainsAgain = exchange.Contains(messageid);
            Assert.IsFalse(noContainsAgain, "Contains(string) must return False for recently removed messageId");
        }

        [Test]
        public void TestGetIntZero()
        {
            IMessageExchange exchange = MessageExchange;
            // A zero request must yield an empty array, not null and not an exception.
            Message[] messages = exchange.Get(0);
            Assert.IsNotNull(messages, "Get(0) is expected to return empty array");
            Assert.AreEqual(0, messages.Length, "Array returned from Get(0) expected to be 0-length");
        }

        [Test]
        [ExpectedException(typeof(ArgumentOutOfRangeException))]
        [System.ComponentModel.Description("Get(-1) must throw ArgumentOutOfRangeException")]
        public void TestGetIntNegative()
        {
            IMessageExchange exchange = MessageExchange;
            // The negative count must be rejected with ArgumentOutOfRangeException; an empty
            // result is not accepted.
            Message[] messages = exchange.Get(-1);
        }

        [Test]
        public void TestGetIntMustKeepOldBeStable()
        {
            IMessageExchange exchange = MessageExchange;

            // Seed 0 makes the payload sequence repeat from run to run; payloads are only filler,
            // since the test compares IDs.
            Random random = new Random(0);
            // Fifteen puts guarantee at least ten messages, so Get(10) must return a full ten even
            // on an exchange that started empty.
            for(int k = 0; k < 15; k++)
            {
                exchange.Put(new Message(String.Format("This is payload for {0}'th message", random.Next(10))));
            }
            Message[] messages1 = exchange.Get(10);
            // A second Get straight after the first is only equal if Get leaves messages in place
            // and returns them in a deterministic order.
            Message[] messages2 = exchange.Get(10);

            Assert.IsNotNull(messages1, "Get(int) must never return null reference");
            Assert.AreEqual(10, messages1.Length, "Get(int) must return exactly same count of messages as requested if exchange has them");

            Assert.IsNotNull(messages2, "Get(int) must never return null reference");
            Assert.AreEqual(10, messages2.Length, "Get(int) must not clear elements from quuee and must return exactly same count of messages as requested if exchange has them");

            for(int i = 0; i < messages1.Length; i++)
            {
                // Positions are compared one by one, so the same ten messages in a different order
                // also fail.
                Assert.AreEqual(messages1[i].ID, messages2[i].ID, "Get(int) expected to be stable. I.e. must return same messages in same order (by DatePosted at least)");
            }
        }

        [Test]
        public void TestGetIntMustSortByPostedDate()
        {
            IMessageExchange exchange = MessageExchange;
            Random random = new Random(100);
            Message[] messages = new Message[10];
            // Messages are constructed 100 ms apart, so any DatePosted values stamped at
            // construction differ clearly from one message to the next.
            for(int i = 0; i < messages.Length; i++)
            {
                messages[i] = new Message(String.Format("This is payload for {0}'th message", random.Next(10)));
                Thread.Sleep(100);
            }

            // Shuffles the array in place before putting, so the insertion order no longer follows
            // construction order. Position i is swapped with an index drawn from i up to Length-2;
            // on the last pass Next(0) returns 0 and the element stays put.
            for(int i = 0; i < messages.Length; i++)
            {
                int randomid = i + random.Next(messages.Length - i - 1);
                Message temp = messages[randomid];
                messages[randomid] = messages[i];
                messages[i] = temp;
            }

            foreach(Message msg in messages)
            {
                exchange.Put(msg);
            }

            // Get(10) may also return messages left from earlier tests, so the order check below
            // covers whatever ten the exchange returns first.
            Message[] got = exchange.Get(10);
            Assert.IsNotNull(got, "Get(int) must never return null reference");
            Assert.AreEqual(10, got.Length, "Get(int) must not clear elements from quuee and must return exactly same count of messages as requested if exchange has them");

            // Starts at 1 so each message is compared with the one before it, which checks the
            // whole array for non-decreasing order.
            for(int i = 1; i < got.Length; i++)
            {
                // Adding one millisecond allows for equal timestamps or sub-millisecond rounding.
                // For example, entries at 12:00:00.500 and 12:00:00.500 pass, while a later entry
                // dated 12:00:00.400 after one dated 12:00:00.500 fails.
                Assert.IsTrue(got[i].DatePosted.AddMilliseconds(1) > got[i - 1].DatePosted, "Get(int) expected to return message sorted by DatePosted in non-decreasing order");
            }
        }

        [Test]
        [ExpectedException(typeof(ArgumentNullException))]
        [System.ComponentModel.Description("Get(null) must throw ArgumentNullException")]
        public void TestGetMessageIdNull()
        {
            IMessageExchange exchange = MessageExchange;
            // The cast picks the string overload, because a bare null would be ambiguous with the
            // other Get overloads.
            Message msg = exchange.Get((string) null);

        }

        [Test]
        public void TestGetMessageNotExists()
        {
            IMessageExchange exchange = MessageExchange;
            string messageid = Guid.NewGuid().ToString();
            // A GUID-based ID that was never put must give null, not an exception.
            Message msg = exchange.Get(messageid);
            Assert.IsNull(msg, "Get(string) with non-existing message ID must return null");
        }

        [Test]
        public void TestGetMessageNonExistingVeryLongId()
        {
            IMessageExchange exchange = MessageExchange;

            // A 10,000-character ID checks that oversized keys are treated as simply absent, not
            // rejected with an exception.
            string messageid = new string('i', 10000);
            Message msg = exchange.Get(messageid);

            Assert.IsNull(msg, "Get(string) with non-existing message ID must return null");
        }

        [Test]
        public void TestGetMessageExisting()
        {
            IMessageExchange exchange = MessageExchange;

            Message expected = new Message("my payload");

            // Uses the ID returned by Put, since the message itself was created without an ID.
            string returnedid = exchange.Put(expected);
            Message actual = exchange.Get(returnedid);
            
            Assert.IsNotNull(actual, "Get(string) with existing message ID must return non-null reference");
            Assert.AreEqual(returnedid, actual.ID, "Get(string) must return message with specified ID");
        }

        [Test]
        [ExpectedException(typeof(ArgumentNullException))]
        [System.ComponentModel.Description("Get(null) must throw ArgumentNullException")]
        public void TestPopMessageIdNull()
        {
            IMessageExchange exchange = MessageExchange;
            // The cast selects Pop(string) rather than Pop(int) or the parameterless overload;
            // null must raise ArgumentNullException.
            exchange.Pop((string) null);
        }

        [Test]
        public void TestPopMessageIdNonExisting()
        {
            IMessageExchange exchange = MessageExchange;
            string messageid = Guid.NewGuid().ToString();
            // Like Get(string), Pop of an unknown ID returns null rather than throwing.
            Message msg = exchange.Pop(messageid);
            Assert.IsNull(msg, "Pop(string) must return null for non-existing messageID's");
        }

        [Test]
        public void TestPopMessageIdNonExistingLarge()
        {
            IMessageExchange exchange = MessageExchange;
            // A 100,000-character ID checks that Pop handles very long keys by returning null and
            // does not throw.
            string messageid = new string('m', 100000);
            Message msg = exchange.Pop(messageid);
            Assert.IsNull(msg, "Pop(string) must return null for non-existing messageID's");
        }

        [Test]
        public void TestPopMessageIdExisting()
        {
            IMessageExchange exchange = MessageExchange;
            string payload = "this is test payload";

            Message expected = new Message(payload);
            string messageid = exchange.Put(expected);
            Message actual = exchange.Pop(messageid);

            Assert.IsNotNull(actual, "Pop(string) must return existing message with ID specified");
            Assert.AreEqual(messageid, actual.ID, "Pop(string) returned message must have messageID requested");
            // Compares the payload as well as the ID, so Pop must return the stored content and
            // not just a record that carries the right ID.
            Assert.AreEqual(payload, actual.PayLoad, "Pop(string) returned message payload must be valid");

            // A second Pop of the same ID must now return null, which shows that the first Pop
            // removed the message.
            Message getmessage = exchange.Pop(messageid);
            Assert.IsNull(getmessage, "Pop(string) must remove message on successfull access");
            bool found = exchange.Contains(messageid);
            Assert.IsFalse(found, "Pop(string) must remove message, but Constains(string) say it's not");
        }

        [Test]
        public void TestPopExistingCount()
        {
            IMessageExchange exchange = MessageExchange;
            // Ten puts make sure that ten parameterless Pops all have something to return,
            // whatever the exchange held before.
            for(int i = 0; i < 10; i++)
            {
                exchange.Put(new Message("My payload " + i));
            }

            // Records each popped ID so that a message handed out twice is caught by ContainsKey;
            // Add would also throw on a duplicate key.
            Hashtable table = new Hashtable();
            long count = exchange.Count;
            for(int i = 0; i < 10; i++)
            {
                Message message = exchange.Pop();
                Assert.IsNotNull(message, "Pop() expected to return all items inserted");
                Assert.IsFalse(table.ContainsKey(message.ID), "Pop() must return different messages");
                // After the i-th pop (counting from 0) the exchange must hold count-1-i messages.
                // Starting from 10, that gives 9, then 8, and so on down to 0 after the tenth pop.
                Assert.AreEqual(count - 1 - i, exchange.Count, "Pop() must clear elements one-by one, but Count does not agree");
                table.Add(message.ID, message);
            }
        }

        [Test]
        public void TestPopMustBeAbleToGetAll()
        {
            IMessageExchange exchange = MessageExchange;

            for(int i = 0; i < 10; i++)
            {
                exchange.Put(new Message("My payload " + i));
            }

            Hashtable table = new Hashtable();

            Message message = null;
            long count = exchange.Count;
            // Loops until Pop() returns null, so an empty exchange must answer with null rather
            // than throw; this also drains any messages left by earlier tests.
            while( (message = exchange.Pop()) != null)
            {
                count--;
                Assert.IsFalse(table.ContainsKey(message.ID), "Pop() must return different messages");
                // Count is decremented locally before it is compared, so it must drop by exactly
                // one per Pop throughout the drain.
                Assert.AreEqual(count, exchange.Count, "Pop() must clear elements one-by one, but Count does not agree");
                table.Add(message.ID, message);
            }

            // Both Count and List are checked after draining, so the two views of the contents
            // must agree that the exchange is empty.
            long emptycount = exchange.Count;
            Assert.AreEqual((decimal)0, emptycount, "Pop() must be able to read all items, but Count say that there are still some");

            string[] left = exchange.List;
            Assert.IsNotNull(left, "List must never return null-reference. Return 0-length array instead");
            Assert.AreEqual(0, left.Length, "Pop() must be able to read all item, but List say that that still some");
        }

        [Test]
        [ExpectedException(typeof(ArgumentOutOfRangeException))]
        [System.ComponentModel.Description("Pop(-1) must throw ArgumentOutOfRangeException")]
        public void TestPopIntNegative()
        {
            IMessageExchange exchange = MessageExchange;
            // The cast-free int literal selects Pop(int); a negative count must raise
            // ArgumentOutOfRangeException.
            Message[] messages = exchange.Pop(-1);
        }

        [Test]
        public void TestPopIntZero()
        {
            IMessageExchange exchange = MessageExchange;
            // Like Get(0), Pop(0) returns a zero-length array and removes nothing.
            Message[] messages = exchange.Pop(0);
            Assert.IsNotNull(messages,  "Pop(int) must never return null-reference");
            Assert.AreEqual(0, messages.Length, "Pop(0) must return 0-length array");
        }

        [Test]
        public void TestPopIntOne()
        {
            IMessageExchange exchange = MessageExchange;
            // Two puts make sure Pop(1) has more than one candidate, so it must take exactly one
            // and leave the rest.
            exchange.Put(new Message());
            exchange.Put(new Message());
            
            long count = exchange.Count;
            Message[] messages = exchange.Pop(1);
            Assert.IsNotNull(messages,  "Pop(int) must never return null-reference");
            Assert.AreEqual(1, messages.Length, "Pop(1) must return 1-element array");
            Assert.IsNotNull(messages[0], "Pop(1) no elements in returned array can be null references");
            Assert.AreEqual(count - 1, exchange.Count, "Pop(1) must remove exactly one item from exchange");
        }

        [Test]
        public void TestPopIntAll()
        {
            IMessageExchange exchange = MessageExchange;

            // One hundred puts, plus anything already present, make up the total that Pop(count)
            // must drain in one call.
            for(int i = 0; i < 100; i++)
            {
                exchange.Put(new Message("some payload" + i));
            }

            long count = exchange.Count;
            // Count is a long and Pop takes an int, so the cast assumes the exchange holds fewer
            // than Int32.MaxValue messages.
            Message[] messages = exchange.Pop((int) count);
            Assert.IsNotNull(messages, "Pop(count) must never return null-reference");
            Assert.AreEqual(count, (long) messages.Length, "Pop(count) must return all items ");
            // Pop(count) must remove every message it returns, so Count must fall to zero in the
            // same call.
            Assert.AreEqual((decimal) 0, exchange.Count, "Pop(count) must remove all items from exchange");

            for(int i = 0; i < messages.Length; i++)
            {
                Assert.IsNotNull(messages[i], "Pop(count) no elements in returned array can be null refences");
            }

        }

        [Test]
        public void TestPopIntMoreThenAvailable()
        {
            IMessageExchange exchange = MessageExchange;

            for(int i = 0; i < 100; i++)
            {
                exchange.Put(new Message("some payload" + i));
            }

            long count = exchange.Count;
            // Asks for 100 more messages than exist. The call must return only the available ones,
            // without padding or throwing; with 100 messages, 100 are returned and Count becomes
            // 0.
            Message[] messages = exchange.Pop((int) count + 100);
            Assert.IsNotNull(messages, "Pop(count) must never return null-reference");
            Assert.AreEqual(count, (long) messages.Length, "Pop(count) must return all items ");
            Assert.AreEqual((decimal) 0, exchange.Count, "Pop(count) must remove all items from exchange");

            for(int i = 0; i < messages.Length; i++)
            {
                // Guards against a result array sized to the request with null slots at the end:
                // every returned element must be a real message.
                Assert.IsNotNull(messages[i], "Pop(count) no elements in returned array can be null refences");
            }

        }

        [Test]
        [ExpectedException(typeof(ArgumentNullException))]
        [System.ComponentModel.Description("Remove((Message)null) must throw ArgumentNullException")]
        public void TestRemoveMessageNull()
        {
            IMessageExchange exchange = MessageExchange;
            // The cast selects Remove(Message); a null message must raise ArgumentNullException.
            exchange.Remove((Message) null);
        }

        [Test]
        public void TestRemoveMessageExisting()
        {
            IMessageExchange exchange = MessageExchange;
            Message message = new Message("My payload");

            string messageid = exchange.Put(message);
            
            // Count is read after the Put, so the check measures only the effect of
            // Remove(Message).
            long prevcount = exchange.Count;
            exchange.Remove(message);
            long newcount = exchange.Count;

            Assert.AreEqual(prevcount - 1, newcount, "Remove(Message) expected to decrease message count by 1");
            Assert.IsFalse(exchange.Contains(messageid), "Remove(Message) expected to remove message, but Constains(string) disagree");
        }

        [Test]
        public void TestRemoveMessageNonExisting()
        {
            IMessageExchange exchange = MessageExchange;

            string messageid = Guid.NewGuid().ToString();
            // The message is never put, so removing it must leave Count unchanged and must not
            // insert it by accident.
            Message message = new Message();
            message.ID = messageid;

            long prevcount = exchange.Count;
            exchange.Remove(message);
            long newcount = exchange.Count;

            Assert.AreEqual(prevcount, newcount, "Remove(Message) with non-existing message expected to keep old message count");
            Assert.IsFalse(exchange.Contains(messageid), "Remove(Message) expected to not add new messages, but Constains(string) disagree");
        }

        [Test]
        [ExpectedException(typeof(ArgumentNullException))]
        [System.ComponentModel.Description("Remove(Message) with message.Id not set must throw ArgumentNullException")]
        public void TestRemoveMessageIdNotSet()
        {
            IMessageExchange exchange = MessageExchange;

            string messageid = Guid.NewGuid().ToString();
            // This message has no ID set. The test passes only if Remove throws
            // ArgumentNullException; the lines after the Remove run only if it does not throw, and
            // the test then fails because the exception is missing.
            Message message = new Message();

            long prevcount = exchange.Count;
            exchange.Remove(message);
            long newcount = exchange.Count;

            Assert.AreEqual(prevcount, newcount, "Remove(Message) with non-existing message expected to keep old message count");
            Assert.IsFalse(exchange.Contains(messageid), "Remove(Message) expected to not add new messages, but Constains(string) disagree");
        }

        [Test]
        [ExpectedException(typeof(ArgumentNullException))]
        [System.ComponentModel.Description("Remove((string)null) must throw ArgumentNullException")]
        public void TestRemoveMessageIdNull()
        {
            IMessageExchange exchange = MessageExchange;
            // The string overload is selected by the cast; a null ID must raise
            // ArgumentNullException.
            exchange.Remove((string) null);
        }

        [Test]
        public void TestRemoveMessageIdExisting()
        {
            IMessageExchange exchange = MessageExchange;
            Message message = new Message("My payload");

            string messageid = exchange.Put(message);
            long prevcount = exchange.Count;
            // Removal by ID must have the same effect as Remove(Message): a drop of exactly one in
            // Count and Contains turning false.
            exchange.Remove(messageid);
            long newcount = exchange.Count;

            Assert.AreEqual(prevcount - 1, newcount, "Remove(string) expected to decrease message count by 1");
            Assert.IsFalse(exchange.Contains(messageid), "Remove(string) expected to remove message, but Constains(string) disagree");
        }

        [Test]
        public void TestRemoveMessageIdNonExisting()
        {
            IMessageExchange exchange = MessageExchange;

            string messageid = Guid.NewGuid().ToString();

            long prevcount = exchange.Count;
            // Removing an unknown ID must be a silent no-op with an unchanged Count and no
            // exception.
            exchange.Remove(messageid);
            long newcount = exchange.Count;

            Assert.AreEqual(prevcount, newcount, "Remove(string) with non-existing message expected to keep old message count");
            Assert.IsFalse(exchange.Contains(messageid), "Remove(string) expected to not add new messages, but Constains(string) disagree");
        }

        [Test]
        [ExpectedException(typeof(ArgumentNullException))]
        [System.ComponentModel.Description("Remove((string[])null) must throw ArgumentNullException")]
        public void TestRemoveMessageIdsNull()
        {
            IMessageExchange exchange = MessageExchange;
            // The array overload must reject a null array itself with ArgumentNullException.
            exchange.Remove((string[]) null);
        }

        [Test]
        public void TestRemoveMessageIdsExisting()
        {
            IMessageExchange exchange = MessageExchange;
            Message message = new Message("My payload");

            string messageid = exchange.Put(message);
            long prevcount = exchange.Count;
            // A one-element array must behave like Remove(string) for that ID.
            exchange.Remove(new string[]{messageid});
            long newcount = exchange.Count;

            Assert.AreEqual(prevcount - 1, newcount, "Remove(string[]) was expected to decrease message count by 1");
            Assert.IsFalse(exchange.Contains(messageid), "Remove(string[]) expected to remove message, but Constains(string) disagree");
        }

        [Test]
        public void TestRemoveMessageIdsSeveralExisting()
        {
            IMessageExchange exchange = MessageExchange;

            // IDs are gathered from Put in array order, so all three messages exist before the
            // batch removal.
            string[] messageids = new string[]{
                                            exchange.Put(new Message("some payload")),
                                            exchange.Put(new Message("one more payload")),
                                            exchange.Put(new Message("even more payload"))
            };

            long prevcount = exchange.Count;
            exchange.Remove(messageids);
            long newcount = exchange.Count;

            // Three existing IDs must remove exactly three messages, no more and no fewer.
            Assert.AreEqual(prevcount - 3, newcount, "Remove(string[]) was expected to decrease message count by 3");
            foreach(string messageid in messageids)
            {
                Assert.IsFalse(exchange.Contains(messageid), "Remove(string[]) expected to remove messages, but Constains(string) disagree");
            }
        }

        [Test]
        public void TestRemoveMessageIdsSeveralExistingAndNonexisting()
        {
            IMessageExchange exchange = MessageExchange;

            string nonexisting = Guid.NewGuid().ToString();

            // An unknown ID sits between two real ones, so the batch must skip it and still remove
            // the entry that follows it.
            string[] messageids = new string[]{
                                                  exchange.Put(new Message("some payload")),
                                                  nonexisting,
                                                  exchange.Put(new Message("one more payload"))
                                              };

            long prevcount = exchange.Count;
            exchange.Remove(messageids);
            long newcount = exchange.Count;

            // Only the two existing IDs count, so the total drops by 2, and the unknown ID must
            // not cause an exception.
            Assert.AreEqual(prevcount - 2, newcount, "Remove(string[]) was expected to decrease message count by 2");
            foreach(string messageid in messageids)
            {
                Assert.IsFalse(exchange.Contains(messageid), "Remove(string[]) expected to remove messages, but Constains(string) disagree");
            }
        }

        [Test]
        [ExpectedException(typeof(ArgumentNullException))]
        [System.ComponentModel.Description("Get((ExchangeAttributeQuery[])null,MessageQueryType) must throw ArgumentNullException")]
        public void TestGetAttributesQueryNull()
        {
            IMessageExchange exchange = MessageExchange;
            // A null query array must raise ArgumentNullException, whichever query type is
            // requested.
            exchange.Get((ExchangeAttributeQuery[]) null, MessageQueryType.All);
        }

        [Test]
        public void TestGetAttributesQueryReturnValues()
        {
            IMessageExchange exchange = MessageExchange;

            // One Equals query on the integer attribute "myint" with value 20.
            ExchangeAttributeQuery[] queries = new ExchangeAttributeQuery[]{
                                                    new ExchangeAttributeQuery(new ExchangeAttribute("myint", 20), MessageQueryAttributeQueryType.Equals)
            };

            // Only this message should match. The next two are decoys: one has the same name with
            // value 10, the other has value 20 under a different name, so a match must check both
            // name and value.
            string messageid1 = exchange.Put(new Message("my payload", new ExchangeAttribute("myint", 20)));
            exchange.Put(new Message("my payload", new ExchangeAttribute("myint", 10)));
            exchange.Put(new Message("my payload", new ExchangeAttribute("differentattribute", 20)));

            Message[] messages = exchange.Get(queries, MessageQueryType.All);
            
            Assert.IsNotNull(messages,"Get(ExchangeAttributeQuery[], MessageQueryType) must never return null-reference. Return 0-length array if empty");
            Assert.IsTrue(messages.Length > 0, "Get(ExchangeAttributeQuery[], MessageQueryType) was expected to find at least one message");
            bool found = false;
            foreach(Message message in messages)
            {
                if (message.ID == messageid1) found = true;
                ExchangeAttribute attribute = message.GetAttribute("myint");
                Assert.IsNotNull(attribute, "Get(ExchangeAttributeQuery[], MessageQueryType) was expected to return only message with attribute specified");
                // Every returned message must carry "myint" with the value 20. The cast assumes
                // the attribute value is a boxed int and throws InvalidCastException otherwise.
                Assert.AreEqual(20, (int) attribute.Value, "Get(ExchangeAttributeQuery[], MessageQueryType) was expected to return only message with attribute value specified");
            }
            // Besides filtering correctly, the result must include the matching message put by
            // this test, not just matches left from earlier runs.
            Assert.IsTrue(found, "Get(ExchangeAttributeQuery[], MessageQueryType) was unable to find added message");
        }

        [Test]
        public void TestGetAttributeOrder()
        {
            IMessageExchange exchange = MessageExchange;

            // Seed 100 makes the attribute values repeat from run to run; Next(-1000, 1000) gives
            // integers from -1000 to 999, so ties are possible.
            Random random = new Random(100);
            for(int i = 0; i < 50; i++)
            {
                string messageid1 = exchange.Put( new Message("my payload", 
                                                                new ExchangeAttribute("stringvalue", "some value " + i),
                                                                new ExchangeAttribute("attributetoorder", random.Next(-1000, 1000))));
            }

            // Asks for the 40 messages with the highest values of the named attribute, largest
            // first; 50 puts guarantee at least 40 candidates.
            Message[] messages = exchange.Get(40, "attributetoorder", MessageExchangeOrder.Decending);
            Assert.IsNotNull(messages, "Get(int, string, MessageExchangeOrder) should never return null reference");
            Assert.AreEqual(40, messages.Length, "Get(int, string, MessageExchangeOrder) was expected to find specified message count as they are generated");

            // Starting from Int32.MaxValue lets the first element pass whatever its value, so only
            // later elements are compared with a real predecessor.
            int prevvalue = Int32.MaxValue;
            for(int i = 0; i < messages.Length; i++)
            {
                Assert.IsNotNull(messages[i], "Get(int, string, MessageExchangeOrder) should not return null references in array");
                ExchangeAttribute value = messages[i].GetAttribute("attributetoorder");
                // Sorting on an attribute implies that every returned message carries it; messages
                // left from earlier tests without it must not appear here.
                Assert.IsNotNull(value, "Get(int, string, MessageExchangeOrder) all messages in returned array must have attribute specified");
                int intvalue = (int) value.Value;
                // Each value must not exceed the one before, so descending order is
                // checked pairwise down the array.
                Assert.IsTrue(intvalue <= prevvalue, "Get(int, string, MessageExchangeOrder) must list messages with attribute in Decending order as requested");
                prevvalue = intvalue;
            }
        }

        [Test]
        public void TestGetAttributeQueryAndOrder()
        {
            IMessageExchange exchange = MessageExchange;

            // Seed 100 makes the values repeat from run to run; each of the 1000 messages gets a
            // distinct string value and an integer from -1000 to 999 under "attributetoorder".
            Random random = new Random(100);
            for(int i = 0; i < 1000; i++)
            {
                string messageid1 = exchange.Put( new Message("my payload", 
                    new ExchangeAttribute("stringvalue", "some value " + i),
                    new ExchangeAttribute("attributetoorder", random.Next(-1000, 1000))));
            }
        }
    }
}
