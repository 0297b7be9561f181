/*
 * Extends the attribute definition with one backing field per supported type, and AttributeType
 * selects which field is meaningful. The Show flags are hidden from the editor themselves and
 * drive BoolConditionalHide, so the property sheet shows only the value property that matches the
 * chosen type. GetValue uses the same type to pick the field, and ToString reports that field.
 * Stream persistence writes the typed fields under fixed keys after the inherited name and type.
 */
using System;
using System.ComponentModel;
using System.Text;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
	public class AttributeDefinitionWithValue : AttributeDefinition
	{
		/// <summary>
		/// Changing AttributeType leaves the values already stored in other fields in place; it
		/// only changes which field GetValue returns.
		/// </summary>
		private bool boolValue;
		private string stringValue;
		private TimeSpan timespanValue;
		private DateTime dateTimeValue;
		private decimal decimalValue;
		private short shortNumberValue;
		private int intNumberValue;
		private long longNumberValue;

		/// <summary>
		/// Each flag is true for exactly one AttributeType, so at most one value property is
		/// visible. With None, no value property is shown.
		/// </summary>
		[Browsable(false)]
		public bool ShowBoolValue
		{
			get => AttributeType == MessageAttributeType.Boolean;
		}

		[Browsable(false)]
		public bool ShowStringValue
		{
			get => AttributeType == MessageAttributeType.String;
		}

		[Browsable(false)]
		public bool ShowTimespanValue
		{
			get => AttributeType == MessageAttributeType.TimeSpan;
		}

		[Browsable(false)]
		public bool ShowDateTimeValue
		{
			get => AttributeType == MessageAttributeType.DateTime;
		}

		[Browsable(false)]
		public bool ShowDecimalValue
		{
			get => AttributeType == MessageAttributeType.Decimal;
		}

		[Browsable(false)]
		public bool ShowIntValue
		{
			get => AttributeType == MessageAttributeType.Int32;
		}

		[Browsable(false)]
		public bool ShowShortValue
		{
			get => AttributeType == MessageAttributeType.Int16;
		}

		[Browsable(false)]
		public bool ShowLongValue
		{
			get => AttributeType == MessageAttributeType.Int64;
		}

		/// <summary>
		/// The base name and type are read first, mirroring the order in WriteToStream.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			boolValue = stream.GetBoolean("boolValue");
			stringValue = stream.GetString("stringValue");
			timespanValue = (TimeSpan)stream.GetValue("timespanValue", typeof(TimeSpan));
			dateTimeValue = stream.GetDateTime("dateTimeValue");
			// The stored keys shortValue, intValue and longValue differ from the field names.
			// Renaming either side stops previously written streams from loading these values.
			shortNumberValue = stream.GetInt16("shortValue");
			intNumberValue = stream.GetInt32("intValue");
			longNumberValue = stream.GetInt64("longValue");
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			stream.AddValue("boolValue", boolValue);
			stream.AddValue("stringValue", stringValue);
			stream.AddValue("timespanValue", timespanValue);
			stream.AddValue("dateTimeValue", dateTimeValue);
			stream.AddValue("shortValue", shortNumberValue);
			stream.AddValue("intValue", intNumberValue);
			stream.AddValue("longValue", longNumberValue);
		}

		/// <summary>
		/// All value properties share index 2 because only one of them is visible at a time.
		/// </summary>
		[BoolConditionalHide("ShowBoolValue", BoolConditionalHideType.HideIfFalse)]
		[PropertyIndex(2)]
		public bool BoolValue
		{
			get => boolValue;
			set => boolValue = value;
		}

		[PropertyIndex(2)]
		[BoolConditionalHide("ShowStringValue", BoolConditionalHideType.HideIfFalse)]
		public string StringValue
		{
			get => stringValue;
			set => stringValue = value;
		}

		[PropertyIndex(2)]
		[BoolConditionalHide("ShowTimespanValue", BoolConditionalHideType.HideIfFalse)]
		public TimeSpan TimespanValue
		{
			get => timespanValue;
			set => timespanValue = value;
		}

		[BoolConditionalHide("ShowDateTimeValue", BoolConditionalHideType.HideIfFalse)]
		[PropertyIndex(2)]
		public DateTime DateTimeValue
		{
			get => dateTimeValue;
			set => dateTimeValue = value;
		}

		[PropertyIndex(2)]
		[BoolConditionalHide("ShowDecimalValue", BoolConditionalHideType.HideIfFalse)]
		public decimal DecimalValue
		{
			get => decimalValue;
			set => decimalValue = value;
		}

		[BoolConditionalHide("ShowShortValue", BoolConditionalHideType.HideIfFalse)]
		[PropertyIndex(2)]
		public short ShortNumberValue
		{
			get => shortNumberValue;
			set => shortNumberValue = value;
		}

		[BoolConditionalHide("ShowIntValue", BoolConditionalHideType.HideIfFalse)]
		[PropertyIndex(2)]
		public int IntNumberValue
		{
			get => intNumberValue;
			set => intNumberValue = value;
		}


		[BoolConditionalHide("ShowLongValue", BoolConditionalHideType.HideIfFalse)]
		[PropertyIndex(2)]
		public long LongNumberValue
		{
			get => longNumberValue;
			set => longNumberValue = value;
		}

		/// <summary>
		/// Returns the field that matches AttributeType, boxed. For example, Int16 with
		/// shortNumberValue 5 yields a boxed short 5, while a type with no case here, such as None,
		/// yields null.
		/// </summary>
		public object GetValue()
		{
			switch (AttributeType)
			{
				case MessageAttributeType.Boolean:
					return boolValue;
				case MessageAttributeType.DateTime:
					return dateTimeValue;
				case MessageAttributeType.Decimal:
					return decimalValue;
				case MessageAttributeType.Int16:
					return shortNumberValue;
				case MessageAttributeType.Int32:
					return intNumberValue;
				case MessageAttributeType.Int64:
					return longNumberValue;
				case MessageAttributeType.String:
					return stringValue;
				case MessageAttributeType.TimeSpan:
					return timespanValue;
			}

			return null;
		}

		public override string ToString()
		{
			// For example, "Retries", Int32 and value 3 give "Retries(Int32) Value: 3". "not set"
			// appears only for a null string or an unmatched type, because the other fields are
			// value types.
			return Name == null ?
				"(" + Translate.This("no name - invalid") + ")" :
				(Name + "(" + AttributeType + ") " +
				Translate.This("Value") + ": " +
				(GetValue() == null ? Translate.This("not set") : GetValue().ToString()));
		}
	}
}
