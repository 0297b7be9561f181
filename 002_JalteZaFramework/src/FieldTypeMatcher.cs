/*
 * Infers the data type of one column from its string values. Each value passed to
 * FieldTypeResolver.AddValue is stored. Whenever the current parser rejects a value, a new parser
 * is chosen: it is the first candidate, in the fixed order Bool, Int, Decimal, DateTime, String,
 * that accepts both the new value and every value stored so far. Before each candidate is tested,
 * every DefaultNullValue rule may hand it null strings and a default value, and DateTime
 * candidates also get the date masks. The chosen parser is exposed as CurrentParser.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;

namespace JalteZa.Framework
{
	/// <summary>
	/// Holds null-handling settings for one data type. SetUpParser copies them onto a parser only
	/// when that parser's DataType equals ValueType. The settings are persisted through IStorable
	/// and edited in designers with NullValuesEditor.
	/// </summary>
	[System.ComponentModel.Editor(typeof(NullValuesEditor),typeof(System.Drawing.Design.UITypeEditor))]
	public class DefaultNullValue : IStorable
	{
		private Type _valueType;
		private string[] _nullStrings;
		private string _defaultValue;

		public DefaultNullValue()
		{
		}

		public DefaultNullValue(Type type, string[] nullStrs, string defVal)
		{
			_valueType = type;
			_nullStrings = nullStrs;
			_defaultValue = defVal;
		}

		[System.ComponentModel.TypeConverter(typeof(PreDefinedTypeListConverter))]
		public Type ValueType
		{
			get{ return _valueType; }
			set{ _valueType = value; }
		}

		public string[] NullStrings
		{
			get { return _nullStrings; }
			set
			{
				_nullStrings = value;
				// Array.Sort sorts the assigned array in place, so the caller's own array is
				// reordered too.
				Array.Sort(_nullStrings);
			}
		}

		public string DefaultValue
		{
			get {return _defaultValue;}
			set {_defaultValue = value;}
		}

		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("valueType",ValueType);
			stream.AddValue("nullStrings",NullStrings);
			stream.AddValue("defaultValue",DefaultValue);
		}

		public void ReadFromStream(ObjectReadStream stream)
		{
			_valueType = (Type)stream.GetValue("valueType",typeof(Type));
			_nullStrings = (string[])stream.GetValue("nullStrings",typeof(string[]));
			// The stored array is assigned straight to the field, skipping the property setter, so
			// it is not sorted again when loaded.
			_defaultValue = stream.GetString("defaultValue");
		}

		public void SetUpParser(IParser parser)
		{ 
			// A rule for another type leaves the parser untouched, so offering every rule to every
			// parser is harmless.
			if(ValueType==parser.DataType)
			{
				parser.DefaultValue = DefaultValue;
				parser.NullStrings = NullStrings;
			}
		}
	}
	
	/// <summary>
	/// Class that decides what type of data particular stream of strings
	/// represent.
	/// </summary>
	public class FieldTypeResolver
	{
		/// <summary>
		/// May be null or empty; MatchParser checks both before applying the rules.
		/// </summary>
		private DefaultNullValue[] _nullValues;
		/// <summary>
		/// field name
		/// </summary>
		protected string _fieldName = "";

		private IParser parser = null;
		private ArrayList values = new ArrayList();

		private string[] _dateMasks = new string[0];

		public FieldTypeResolver(string fieldName)
		{
			string fixedFieldName = "";
			if(fieldName!="")
			{
				// Trims the name, then replaces each listed punctuation character and each space
				// with an underscore. For example, "Unit price ($)" becomes "Unit_price____". An
				// empty name skips both replacements and stays "".
				fixedFieldName = Regex.Replace(fieldName.Trim(),"[\\.\\$\\^\\{}@\\[\\]\\(\\)\\*\\+\\\\? \"'-/!#&%=,;]","_");
				// A run of leading digits collapses to a single underscore, so "12 qty" becomes
				// "12_qty" and then "__qty".
				fixedFieldName = Regex.Replace(fixedFieldName,@"^\d+","_");
			}
			_fieldName = fixedFieldName;
		}

		public string FieldName
		{
			get { return _fieldName; }
		}

		public IParser CurrentParser
		{
			get { return parser; }
		}

		private string[] Values
		{
			get { return (string[])values.ToArray( typeof( string ) ); }
		}

		public DefaultNullValue[] NullValues
		{
			get {return _nullValues;}
			set {_nullValues = value;}
		}

		public string[] DateMasks
		{
			get {return _dateMasks;}
			set {_dateMasks = value;}
		}

		/// <summary>
		/// Add a value to the list of values.
		/// </summary>
		/// <param name="data">string to be added to this column</param>
		public void AddValue(string data)
		{
			// The current parser is replaced only when it rejects the new value. A value it
			// accepts is simply stored.
			if(parser == null || ! parser.CanParse(data) )
			{
				parser = MatchParser(data);
				// The value that chose the parser is kept too, so later switches check it.
				values.Add(data);
			}
			else if(parser.CanParse(data))
				values.Add(data);
			else
				throw new TypeDefinitionException("Cannot add \"" + data + "\" value");
		}

		private bool CanParseAllValues(IParser parser)
		{
			// Only values already stored are checked here. MatchParser tests the incoming value
			// separately, because that value is added to the list only after a parser has been
			// chosen.
			foreach(string s in (string[])values.ToArray(typeof(string)))
			{
				if(!parser.CanParse(s))
					return false;
			}
			return true;
		}
		
		/// <summary>
		/// Method that selects default IParser, accordingly to the values
		/// for this field/column
		/// </summary>
		private IParser MatchParser(string data)
		{
			// GetParsers builds new instances on each call, so the null rules and masks set here
			// configure only this selection.
			foreach(IParser parser in GetParsers())
			{
				if(NullValues!=null && NullValues.Length>0)
					foreach(DefaultNullValue nullVal in NullValues)
					{
						nullVal.SetUpParser(parser);
					}

				if(parser is DateTimeParser)
					((DateTimeParser)parser).DateMasks = DateMasks;
				
				// Candidates are tried in list order. The first one that accepts the new value and
				// all earlier values wins, even if a later candidate would also fit.
				if (parser.CanParse(data))
				{
					if(CanParseAllValues(parser))
						return parser;
				}
			}
			// Reached when no candidate accepts the value together with the history. In that case
			// the previous parser stays current and the value is not stored.
			throw new TypeDefinitionException("Cannot get IParser for \"" + data + "\" value");
		}

		public static IParser GetParser(Type type)
		{
			// Returns an unconfigured parser for the exact type. If no candidate's DataType
			// matches, a new StringParser is returned.
			foreach(IParser parser in GetParsers())
				if(parser.DataType == type)
					return parser;
			return new StringParser();
		}

		private static IParser[] GetParsers()
		{
			// This order sets matching priority: Bool is tried first and String last.
			ArrayList parsers = new ArrayList();
			parsers.Add(new BoolParser());
			parsers.Add(new IntParser());
			parsers.Add(new DecimalParser());
			parsers.Add(new DateTimeParser());
			parsers.Add(new StringParser());
			return (IParser[])parsers.ToArray( typeof( IParser));
		}
	}
}
