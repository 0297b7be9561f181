using System;

using NUnit.Framework;

namespace JalteZa.Core.Messaging
{
    using System.ComponentModel;

    /// <summary>
	/// Public test inheritors need to define DeliveryTarget property.
	/// </summary>
	public abstract class MessageDeliveryTargetTests
	{
		/// <summary>
		/// Every inheritor must define this property to return target being tested.
		/// </summary>
		public abstract IMessageDeliveryTarget DeliveryTarget { get; }

		// Put
        /// <summary>
        ///  Test Put
        /// </summary>
		[Test] public void PutEmptyMessage()
		{
			// Each test reads DeliveryTarget once and uses that instance throughout, so an
			// inheritor may return either a fresh or a shared target.
			IMessageDeliveryTarget target = this.DeliveryTarget;
			Message message = new Message();
			// Put's return value is ignored here; only the ID assigned onto the message is
			// checked.
			target.Put(message);
			// id must be assigned to the message
			Assert.IsNotNull(message.ID, "Put() must assign new ID to message");
		}

        /// <summary>
        ///   Test empty message
        /// </summary>
		[Test] public void PutEmptyMessageWithPayload()
		{
			IMessageDeliveryTarget target = this.DeliveryTarget;
			Message message = new Message("this is payload");
			string id = target.Put(message);
			Assert.IsNotNull(id, "Put() must return ID of message");
			Assert.IsNotNull(message.ID, "Put() must assign new ID to message");
		}

        /// <summary>
        /// Test put empty message with Id
        /// </summary>
		[Test] public void PutEmptyMessageWithId()
		{
			string id1 = Guid.NewGuid().ToString();
			IMessageDeliveryTarget target = this.DeliveryTarget;
			Message message = new Message();
			message.ID = id1;
			string id2 = target.Put(message);
			// AreSame checks reference identity, not string equality, so the target must hand back
			// the very string instance it was given; an equal copy fails this test.
			Assert.AreSame(id1, id2, "Put() must return same ID of message if one was assigned");
			// Again a reference check: the target must leave the caller's ID instance on the
			// message untouched rather than replace it with an equal string.
			Assert.AreSame(id1, message.ID, "Put() must not change ID of message if one is already assigned");
		}

        /// <summary>
        /// The put empty messages different ids.
        /// </summary>
		[Test] public void PutEmptyMessagesDifferentIDs()
		{
			IMessageDeliveryTarget target = this.DeliveryTarget;
			Message message1 = new Message();
			Message message2 = new Message();
			string id1 = target.Put(message1);
			string id2 = target.Put(message2);
			// If id1 is null this line throws NullReferenceException before the null asserts below
			// run, so a missing ID shows up as an error rather than an assertion failure.
			Assert.IsTrue(!id1.Equals(id2), "Put() must assign different IDs to different messages");
			Assert.IsNotNull(id1, "Put() must assign new ID to message");
			// The ID written onto the message must be the same instance as the return value, not
			// an equal string built separately.
			Assert.AreSame(id1, message1.ID, "Put() must assign same ID to message as one returned");
			Assert.IsNotNull(id2, "Put() must assign new ID to message");
			Assert.AreSame(id2, message2.ID, "Put() must assign same ID to message as one returned");
		}

        /// <summary>
        /// The put empty messages must override existing.
        /// </summary>
		[Test] public void PutEmptyMessagesMustOverrideExisting()
		{
			IMessageDeliveryTarget target = this.DeliveryTarget;
			Message message1 = new Message();
			Message message2 = new Message();
			string id1 = target.Put(message1);
			Assert.IsNotNull(id1, "Put() must assign new ID to message");
			// Reusing the first message's ID on a second message is how a replace is requested;
			// the target must keep that ID instead of allocating a new one.
			message2.ID = id1;
			string id2 = target.Put(message2);
			// Only the returned ID is compared here; the test does not read back the stored
			// message to confirm that the second one replaced the first.
			Assert.AreSame(id1, id2, "Put() must keep existing message ID and override old message with new one");
			// message1 must still carry its original ID after message2 is stored under it.
			Assert.AreSame(id1, message1.ID, "Put() must assign same ID to message as one returned");
			Assert.IsNotNull(id2, "Put() must assign new ID to message");
			Assert.AreSame(id2, message2.ID, "Put() must assign same ID to message as one returned");
		}

        /// <summary>
        /// Test Put message null.
        /// </summary>
		[Test]
		[Description("Put(null) must throw ArgumentNullException")]
		[ExpectedException(typeof(ArgumentNullException))]
		public void PutMessageNull()
		{
			IMessageDeliveryTarget target = this.DeliveryTarget;
			// The test passes only if this call throws ArgumentNullException; any other exception
			// type, or no exception, fails it.
			target.Put(null);
		}

        /// <summary>
        /// Put message with payload
        /// </summary>
		[Test] public void PutMessageWithPayload()
		{
			IMessageDeliveryTarget target = this.DeliveryTarget;
			Message message = new Message("this is payload");
			string id = target.Put(message);
			Assert.IsNotNull(id, "Put() must assign new ID to message");
			Assert.AreSame(id, message.ID, "Put() must assign same ID to message as one returned");
		}

        /// <summary>
        /// put message with payload and string attribute
        /// </summary>
		[Test] public void PutMessageWithPayloadAndStringAttribute()
		{
			this.PutMessageTestValue("somevalue");
		}

        /// <summary>
        /// put message with payload and large string attribute
        /// </summary>
		[Test] public void PutMessageWithPayloadAndLargeStringAttribute()
		{
			// Ten thousand characters, to exercise targets that limit the length of stored
			// attribute values.
			this.PutMessageTestValue(new String('c', 10000));
		}

        /// <summary>
        /// put message with payload and null attribute
        /// </summary>
		[Test] public void PutMessageWithPayloadAndNullAttribute()
		{
			// A null attribute value must be accepted and must not stop an ID being assigned.
			this.PutMessageTestValue(null);
		}

        /// <summary>
        /// put message with payload and int attribute
        /// </summary>
		[Test] public void PutMessageWithPayloadAndIntAttribute()
		{
			this.PutMessageTestValue(10);
		}

        /// <summary>
        /// put message with payload and decimal max attribute
        /// </summary>
		[Test] public void PutMessageWithPayloadAndDecimalMaxAttribute()
		{
			// decimal.MaxValue and decimal.MinValue check that targets converting attribute values
			// keep the full 28-29 digit range without overflow.
			this.PutMessageTestValue(decimal.MaxValue);
		}

        /// <summary>
        /// put message with payload and decimal min attribute
        /// </summary>
		[Test] public void PutMessageWithPayloadAndDecimalMinAttribute()
		{
			this.PutMessageTestValue(decimal.MinValue);
		}

        /// <summary>
        /// put message with payload and date time attribute
        /// </summary>
		[Test] public void PutMessageWithPayloadAndDateTimeAttribute()
		{
			this.PutMessageTestValue(DateTime.Now);
		}

        /// <summary>
        /// put message with payload and time span max attribute
        /// </summary>
		[Test] public void PutMessageWithPayloadAndTimeSpanMaxAttribute()
		{
			// TimeSpan extremes, like the decimal ones, probe storage that maps attribute values
			// onto a narrower type.
			this.PutMessageTestValue(TimeSpan.MaxValue);
		}

        /// <summary>
        /// put message with payload and time span min attribute
        /// </summary>
		[Test] public void PutMessageWithPayloadAndTimeSpanMinAttribute()
		{
			this.PutMessageTestValue(TimeSpan.MinValue);
		}

        /// <summary>
        /// put message with multiple attributes
        /// </summary>
		[Test] public void PutMessageWithMultipleAttributes()
		{
			IMessageDeliveryTarget target = this.DeliveryTarget;
			ExchangeAttribute[] attributes = new ExchangeAttribute[] {
				new ExchangeAttribute("stringkey", "string value"),
				new ExchangeAttribute("stringkey one more", "one more string value"),
			};
			Message message = new Message("this is payload", attributes);
			string id = target.Put(message);
			Assert.IsNotNull(id, "Put() must assign new ID to message");
			Assert.AreSame(id, message.ID, "Put() must assign same ID to message as one returned");
		}

        /// <summary>
        /// put message with multiple different types attributes
        /// </summary>
		[Test] public void PutMessageWithMultipleDifferentTypesAttributes()
		{
			IMessageDeliveryTarget target = this.DeliveryTarget;
			// Mixes int and long values alongside strings and a fixed DateTime to show that one
			// message may carry attributes of several types.
			ExchangeAttribute[] attributes = new ExchangeAttribute[] {
				new ExchangeAttribute("stringkey", "string value"),
				new ExchangeAttribute("intkey", 10),
				new ExchangeAttribute("longkey", 10L),
				new ExchangeAttribute("stringkey one more", "one more string value"),
				new ExchangeAttribute("datetimekey", new DateTime(1998, 10, 10)),
			};
			Message message = new Message("this is payload", attributes);
			string id = target.Put(message);
			Assert.IsNotNull(id, "Put() must assign new ID to message");
			Assert.AreSame(id, message.ID, "Put() must assign same ID to message as one returned");
		}

        /// <summary>
        /// The put message test value.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
		private void PutMessageTestValue(object value)
		{
			IMessageDeliveryTarget target = this.DeliveryTarget;
			// A single attribute under a fixed key, so each caller varies only the value type
			// being tested.
			ExchangeAttribute[] attributes = new ExchangeAttribute[] {
				new ExchangeAttribute("stringkey", value),
			};
			Message message = new Message("this is payload", attributes);
			string id = target.Put(message);
			Assert.IsNotNull(id, "Put() must assign new ID to message");
			Assert.AreSame(id, message.ID, "Put() must assign same ID to message as one returned");
		}

		// GetInfo
        /// <summary>
        /// Get info not null
        /// </summary>
		[Test] public void GetInfoNotNull()
		{
			IMessageDeliveryTarget target = this.DeliveryTarget;
			string info = target.GetInfo();
			// Both a null and an empty string fail this test; any non-empty text passes.
			Assert.IsTrue(!string.IsNullOrEmpty(info), "GetInfo() expected to return some human-readable and usefull information");
		}
	}
}
