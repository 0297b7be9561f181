/*
 * Models message attributes and the conditions used to filter messages by them. ExchangeAttribute
 * pairs a key with a value and infers its MessageAttributeType from the value's runtime type name.
 * ExchangeAttributeQuery pairs one such attribute, used as the operand, with a comparison kind.
 * IsMatch evaluates an array of these conditions against the attributes of one message, returned
 * by Message.GetAttribute, and combines the results as all-must-pass or any-may-pass. GetMatches
 * applies IsMatch to each message in a list.
 */
using System;
using System.Collections;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
	/// <summary>
	/// Holds one named message attribute and its value; the type is set from the first non-null
	/// value assigned through Value, or by the editor through AttributeType.
	/// </summary>
	[Serializable]
	public class ExchangeAttribute
	{
		private string key;
		private object value;
		private MessageAttributeType attributeType = MessageAttributeType.None;

		public ExchangeAttribute()
		{
		}

		public ExchangeAttribute(string key, object value)
		{
			// The parameterless constructor can still leave the key null, and IsMatch then reports
			// the query as invalid.
			if (key == null)
				throw new ArgumentNullException("key");

			this.key = key;
			this.value = value;
		}

		public MessageAttributeType AttributeType
		{
			get => attributeType;
			set => attributeType = value;
		}

		public string Key
		{
			get => key;
			set => key = value;
		}

		public object Value
		{
			get => value;
			set
			{
				try
				{
					// The type is inferred only once, from the first non-null value: a boxed int
					// gives Int32 and a string gives String. Later values of another type keep the
					// first type, and a null value leaves None.
					if (value != null && attributeType == MessageAttributeType.None)
						attributeType = (MessageAttributeType)Enum.Parse(typeof(MessageAttributeType), value.GetType().Name);
				}
				catch (Exception)
				{
					// Enum.Parse fails for type names that are not members, such as Double or a
					// class, and the value is then not stored.
					throw new Exception(Translate.This("only simple types are allowed as attributes") + ".  (DateTime, TimeSpan, String, Int16, Int32, Int64, Decimal, Boolean) " + value.GetType().Name + " " + Translate.This("is not a simple type") + " ");
				}

				this.value = value;
			}
		}
	}

	[Serializable]
	public class ExchangeAttributeQuery
	{
		private ExchangeAttribute attribute;
		private MessageQueryAttributeQueryType queryType;

		public ExchangeAttributeQuery()
		{
		}

		public ExchangeAttributeQuery(ExchangeAttribute attribute, MessageQueryAttributeQueryType queryType)
		{
			this.attribute = attribute;
			this.queryType = queryType;
		}

		/// <summary>
		/// A null name throws ArgumentNullException from the ExchangeAttribute constructor.
		/// </summary>
		public ExchangeAttributeQuery(string name, object value, MessageQueryAttributeQueryType queryType)
		{
			attribute = new ExchangeAttribute(name, value);
			this.queryType = queryType;
		}

		public ExchangeAttribute Attribute
		{
			get => attribute;
			set => attribute = value;
		}

		public MessageQueryAttributeQueryType QueryType
		{
			get => queryType;
			set => queryType = value;
		}

		/// <summary>
		/// A null query array matches every message. An empty array matches under All, since fails
		/// stays at 0, and fails under Any, because 0 &lt; 0 is false.
		/// </summary>
		public static bool IsMatch(Message message, ExchangeAttributeQuery[] query, MessageQueryType queryType)
		{
			if (query == null)
			{
				return true;
			}

			// With All, or with a single condition, the first failure decides the result, so the
			// loop returns early. With Any and several conditions, failures are counted instead.
			bool forceReturnFalse = queryType == MessageQueryType.All || query.Length == 1;

			// Only the count matters; the entries are placeholders.
			ArrayList fails = new ArrayList();

			foreach (ExchangeAttributeQuery q in query)
			{
				try
				{
					ExchangeAttribute attribute = FindAttribute(message, q.Attribute.Key);

					// A missing attribute counts as a failure for every kind except DoesNotExist.
					if (attribute == null)
					{
						if (q.QueryType != MessageQueryAttributeQueryType.DoesNotExist)
						{
							if (forceReturnFalse)
								return false;

							fails.Add(new object());
						}

						continue;
					}

					switch (q.queryType)
					{
						case MessageQueryAttributeQueryType.IsNotNull:
							if (attribute.Value == null)
							{
								if (forceReturnFalse)
									return false;

								fails.Add(new object());
							}
							break;

						case MessageQueryAttributeQueryType.IsNull:
							if (attribute.Value != null)
							{
								if (forceReturnFalse)
									return false;

								fails.Add(new object());
							}
							break;

						// Once the attribute is found, Exists behaves exactly like IsNotNull, and
						// DoesNotExist behaves like IsNull.
						case MessageQueryAttributeQueryType.Exists:
							if (attribute.Value == null)
							{
								if (forceReturnFalse)
									return false;

								fails.Add(new object());
							}
							break;

						case MessageQueryAttributeQueryType.DoesNotExist:
							if (attribute.Value != null)
							{
								if (forceReturnFalse)
									return false;

								fails.Add(new object());
							}
							break;

						case MessageQueryAttributeQueryType.Equals:
							// A null message value skips the comparison and counts as a pass for
							// Equals and for every case below.
							if (attribute.Value == null) break;
							bool test = attribute.Value.Equals(q.Attribute.Value);

							if (!test)
							{
								if (forceReturnFalse)
									return false;

								fails.Add(new object());
							}
							break;

						case MessageQueryAttributeQueryType.EqualsWithoutCase:
							if (attribute.Value == null) break;

							// Both sides are compared through ToString, ignoring case under the
							// current culture. A null query value throws here and is rewrapped by
							// the catch.
							if (!attribute.Value.ToString().Equals(q.Attribute.Value.ToString(), StringComparison.CurrentCultureIgnoreCase))
							{
								if (forceReturnFalse)
									return false;

								fails.Add(new object());
							}
							break;

						case MessageQueryAttributeQueryType.DoesNotEqual:
							if (attribute.Value == null) break;
							if (attribute.Value.Equals(q.Attribute.Value))
							{
								if (forceReturnFalse)
									return false;

								fails.Add(new object());
							}
							break;

						case MessageQueryAttributeQueryType.GreaterThan:
							if (attribute.Value == null) break;
							if (!(attribute.Value is IComparable)) throw new Exception(Translate.This("value is not comparable"));

							// The message value is compared against the query value. For example,
							// message 5 and query 3 give 5.CompareTo(3) > 0, which passes. An
							// Int32 compared with a long throws ArgumentException, which the catch
							// wraps.
							if ((attribute.Value as IComparable).CompareTo(q.Attribute.Value) <= 0)
							{
								if (forceReturnFalse)
									return false;

								fails.Add(new object());
							}
							break;

						case MessageQueryAttributeQueryType.LessThan:
							if (attribute.Value == null) break;
							if (!(attribute.Value is IComparable)) throw new Exception(Translate.This("value is not comparable"));

							if ((attribute.Value as IComparable).CompareTo(q.Attribute.Value) >= 0)
							{
								if (forceReturnFalse)
									return false;

								fails.Add(new object());
							}
							break;

						case MessageQueryAttributeQueryType.GreaterThanOrEqualTo:
							if (attribute.Value == null) break;
							if (!(attribute.Value is IComparable)) throw new Exception(Translate.This("value is not comparable"));

							if ((attribute.Value as IComparable).CompareTo(q.Attribute.Value) < 0)
							{
								if (forceReturnFalse)
									return false;

								fails.Add(new object());
							}
							break;

						case MessageQueryAttributeQueryType.LessThanOrEqualTo:
							if (attribute.Value == null) break;
							if (!(attribute.Value is IComparable)) throw new Exception(Translate.This("value is not comparable"));

							if ((attribute.Value as IComparable).CompareTo(q.Attribute.Value) > 0)
							{
								if (forceReturnFalse)
									return false;

								fails.Add(new object());
							}
							break;
					}
				}
				catch (Exception ex)
				{
					// Every error inside a condition is wrapped, including the
					// NullReferenceException from a null Attribute. The message names a null
					// attribute or key when that is the cause.
					if (q.Attribute == null || q.Attribute.Key == null)
					{
						throw new Exception(Translate.This("invalid query, attribute or attribute name is null"), ex);
					}

					throw new Exception("Exception processing query", ex);
				}
			}

			// Any passes when at least one condition passed; for example, 2 failures out of 3 give
			// true. Under All this point is reached only with no failures, because failures return
			// early.
			if (queryType == MessageQueryType.Any)
			{
				if (fails.Count < query.Length)
					return true;
			}
			else
			{
				if (fails.Count == 0)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Keeps the input order. A null messages array throws from the foreach.
		/// </summary>
		public static Message[] GetMatches(Message[] messages, ExchangeAttributeQuery[] query, MessageQueryType queryType)
		{
			ArrayList list = new ArrayList();

			foreach (Message message in messages)
			{
				if (IsMatch(message, query, queryType))
				{
					list.Add(message);
				}
			}

			return (Message[])list.ToArray(typeof(Message));
		}

		/// <summary>
		/// A null result means the attribute is absent.
		/// </summary>
		private static ExchangeAttribute FindAttribute(Message message, string name)
		{
			return message.GetAttribute(name);
		}

	}

}
