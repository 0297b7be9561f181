using System;
using System.Collections;
using System.Text.RegularExpressions;

using JalteZa.Framework.Translation;

namespace JalteZa.Framework
{
	/// <summary>
	/// FixedLengthFieldTypeResolver provides information for fixed length field including field start index in line and field length.
	/// FixedLengthFieldTypeResolver also provides method for resolve field type
	/// </summary>
	public class FixedLengthFieldTypeResolver
	{
		#region Construtors
		/// <summary>
		/// Creates a new instance of the <see cref="FixedLengthFieldTypeResolver"/> class.
		/// </summary>
		public FixedLengthFieldTypeResolver()
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="FixedLengthFieldTypeResolver"/> class.
		/// </summary>
		/// <param name="fieldDeclaration">String which indicate for fixed length type (i.e. 'FIELD1(16,3)' indicates field name 'FIELD1', start index 16 and length 3)</param>
		public FixedLengthFieldTypeResolver(string fieldDeclaration)
		{
			// Name is everything before the opening parenthesis, trimmed; start and length must be
			// unsigned digit runs, so "F(16,3)" gives name "F", start 16, length 3, while
			// "F(-1,3)" does not match at all.
			string pattern = @"(?<name>([^ (].*)?)\((?<start>(\d+)?),(?<length>(\d+)?)\)";
			Regex r = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
			Match m = r.Match(fieldDeclaration);
			if(m.Success)
			{
				// Groups are always non-null after a successful match, so the empty-value test is
				// what rejects a declaration such as "(16,3)" or "F(,3)".
				if(m.Groups["name"] != null && m.Groups["name"].Value != String.Empty)
					this._fieldName = m.Groups["name"].Value.Trim();
				else
					throw new TypeDefinitionException(String.Format("Invalid fixed length type declaration. Cannot retrieve field name from \"{0}\" declaration".This(), fieldDeclaration));

				if(m.Groups["start"] != null && m.Groups["start"].Value != String.Empty)
					this.startIndex = Int32.Parse(m.Groups["start"].Value.Trim());
				else
					throw new TypeDefinitionException(String.Format("Invalid fixed length type declaration. Cannot retrieve start index of field from \"{0}\" declaration".This(), fieldDeclaration));

				if(m.Groups["length"] != null && m.Groups["length"].Value != String.Empty)
					this.length = Int32.Parse(m.Groups["length"].Value.Trim());
				else
					throw new TypeDefinitionException(String.Format("Invalid fixed length type declaration. Cannot retrieve field length from \"{0}\" declaration".This(), fieldDeclaration));
			}
			else
				throw new TypeDefinitionException(String.Format("Invalid fixed length type declaration. Cannot create new FixedLengthFieldTypeResolver object for \"{0}\" declaration".This(), fieldDeclaration));
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets start index of field
		/// </summary>
		public int StartIndex
		{
			get
			{
				return this.startIndex;
			}
			set
			{
				this.startIndex = value;
			}
		}

		/// <summary>
		/// Gets or sets length of field
		/// </summary>
		public int FieldLength
		{
			get
			{
				return this.length;
			}
			set
			{
				this.length = value;
			}
		}

		/// <summary>
		/// Gets or sets field name
		/// </summary>
		public string FieldName
		{
			get
			{
				return this._fieldName;
			}
			set
			{
				this._fieldName = value;
			}
		}

		/// <summary>
		/// Gets parser which for last added value
		/// </summary>
		public IParser CurrentParser
		{
			get
			{
				return this.parser;
			}
		}

		/// <summary>
		/// Gets or sets null values
		/// </summary>
		public DefaultNullValue[] NullValues
		{
			get
			{
				return this._nullValues;
			}
			set
			{
				this._nullValues = value;
			}
		}

		/// <summary>
		/// Gets or sets array of DateTime masks
		/// </summary>
		public string[] DateMasks
		{
			get
			{
				return this._dateMasks;
			}
			set
			{
				this._dateMasks = value;
			}
		}

		#endregion

		#region Public-Methods
		/// <summary>
		/// Gets suitable parser for type
		/// </summary>
		/// <param name="type">Type for which want to get parser</param>
		/// <returns>Returns parser for type</returns>
		public static IParser GetParser(Type type)
		{
			// Returns a new parser instance on every call; types not in the GetParsers list, such
			// as long or double, fall back to StringParser.
			IParser parser;
			IParser[] parsers = FixedLengthFieldTypeResolver.GetParsers();

			for(int i = 0; i < parsers.Length; i++)
			{
				parser = parsers[i];
				if(parser.DataType == type)
					return parser;
			}
			return new StringParser();
		}

		/// <summary>
		/// Adds value to array of parsed values. <paramref name="data"/> is a value which must be parsed.
		/// </summary>
		/// <param name="data">Value which must be parsed using suitable parser</param>
		public void AddValue(string data)
		{
			// When the current parser rejects the value, a new parser is matched against the value
			// and all earlier accepted values, and the value is added to the list too.
			if(this.parser == null || !(parser.CanParse(data)))
			{
				parser = this.MatchParser(data);
				this.values.Add(data);
			}
			else if(parser.CanParse(data))
				this.values.Add(data);
			else
				throw new TypeDefinitionException("Cannot add \"" + data + "\" value");
		}

		#endregion

		#region Private-Methods
		/// <summary>
		/// Checks for all added values, if this values can be parsed using given parser
		/// </summary>
		/// <param name="parser">Given parser</param>
		/// <returns>Returns true if can, otherwise false</returns>
		private bool CanParseAllValues(IParser parser)
		{
			// An empty sample set makes any parser acceptable, so the first value alone decides
			// the first parser chosen.
			string[] s = (string[])this.values.ToArray(typeof(string));
			for(int i = 0; i < s.Length; i++)
			{
				string str = s[i];
				if(!(parser.CanParse(str)))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Gets suitable parser for given data
		/// </summary>
		/// <param name="data">Data for which want to get parser</param>
		/// <returns>Returns parser for give data</returns>
		private IParser MatchParser(string data)
		{
			// Parsers are tried from narrowest to widest type, so the first one that accepts the
			// new value and every stored value gives the tightest type; for "1" then "1.5",
			// IntParser is replaced by DecimalParser.
			IParser parser;
			IParser[] parsers = FixedLengthFieldTypeResolver.GetParsers();
			for(int i = 0; i < parsers.Length; i++)
			{
				parser = parsers[i];
				#region Sets custom null values
				// Each DefaultNullValue configures the fresh parser's null strings and default
				// before the trial parse, so custom empty markers are honoured when the type is
				// chosen.
				if(this.NullValues != null && this.NullValues.Length > 0)
				{
					foreach(DefaultNullValue nv in this.NullValues)
					{
						nv.SetUpParser(parser);
					}
				}
				#endregion
				#region Sets custom date masks
				// Masks are copied on each match because GetParsers creates new parser instances
				// every call.
				if(parser is DateTimeParser)
					((DateTimeParser)parser).DateMasks = this.DateMasks;

				#endregion
				if(parser.CanParse(data))
				{
					if(this.CanParseAllValues(parser))
						return parser;
				}
					
			}
			// StringParser always accepts, so with the list from GetParsers this throw is reached
			// only if the earlier steps throw first.
			throw new TypeDefinitionException("Cannot get IParser for \"" + data + "\" value");
		}

		/// <summary>
		/// Gets all parsers
		/// </summary>
		/// <returns>Returns parsers</returns>
		private static IParser[] GetParsers()
		{
			// Order matters: IntParser must precede DecimalParser so whole numbers resolve to int,
			// and StringParser must be last because it accepts anything and would stop the search.
			ArrayList parsers = new ArrayList();

			#region Add parsers

			parsers.Add(new BoolParser());
			parsers.Add(new IntParser());
			parsers.Add(new DecimalParser());
			//note that string and datetime parsers must be last for tunning
			parsers.Add(new DateTimeParser());
			parsers.Add(new StringParser());
			#endregion

			return (IParser[])parsers.ToArray(typeof(IParser));
		}
		#endregion

		#region Fields
		/// <summary>
		/// -1 marks start and length as unset when the parameterless constructor is used.
		/// </summary>
		private int startIndex = -1;
		private int length = -1;
		protected string _fieldName = "";
		private IParser parser = null;
		private DefaultNullValue[] _nullValues;
		private string[] _dateMasks = new string[0];
		/// <summary>
		/// All parsed values
		/// </summary>
		private ArrayList values = new ArrayList();
		#endregion
	}

	/// <summary>
	/// Implements a bool parser
	/// </summary>
	public class BoolParser : IParser
	{
		/// <summary>
		/// [Implements IParser.DataType]
		/// Type of parser
		/// </summary>
		public Type DataType
		{
			get
			{
				return typeof(bool);
			}
		}

		/// <summary>
		/// The default single-space entry treats a blank one-character field as empty and returns
		/// the default value instead of failing.
		/// </summary>
		private string[] _nullStrings = new string[]{" "};
		/// <summary>
		/// [Implements IParser.NullStrings]
		/// Gets or sets null strings
		/// </summary>
		public string[] NullStrings
		{
			get
			{
				return this._nullStrings;
			}
			set
			{
				// Sorting is required because Parse uses Array.BinarySearch, which gives undefined
				// results on an unsorted array; the setter sorts the caller's array in place.
				this._nullStrings = value;
				//sort for quick search
				Array.Sort(this._nullStrings);
			}
		}

		private string _defVal = "false";
		/// <summary>
		/// [Implements IParser.DefaultValue]
		/// Gets or sets default value
		/// </summary>
		public string DefaultValue
		{
			get
			{
				return this._defVal;
			}
			set
			{
				this._defVal = value;
			}
		}

		/// <summary>
		/// [Implements IParser.Parse]
		/// Parse <paramref name="valForParse"/> as bool
		/// </summary>
		/// <param name="valForParse">Data for parse</param>
		/// <returns>Returns parsed value</returns>
		public object Parse(string valForParse)
		{
			// An input matching a null string returns DefaultValue parsed as bool, so DefaultValue
			// must itself be "true" or "false" in any case, or Parse throws FormatException.
			if(Array.BinarySearch(this.NullStrings, valForParse) >= 0)
				return bool.Parse(this.DefaultValue);
			else
				return bool.Parse(valForParse);
		}

		/// <summary>
		/// [Implements IParser.CanParse]
		/// Checks, if <paramref name="data"/> value can be parsed as bool
		/// </summary>
		/// <param name="data">Data for which want to check</param>
		/// <returns>Returns true if data can be parsed, otherwise false</returns>
		public bool CanParse(string data)
		{
			// Only ArgumentNullException and FormatException mean "cannot parse"; any other
			// exception from Parse propagates to the caller.
			try
			{
				this.Parse(data);
			}
			catch(ArgumentNullException)
			{
				return false;
			}
			catch(FormatException)
			{
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// Implements a byte parser
	/// </summary>
	public class ByteParser : IParser
	{
		/// <summary>
		/// [Implements IParser.DataType]
		/// Type of parser
		/// </summary>
		public Type DataType
		{
			get
			{
				return typeof(byte);
			}
		}

		private string[] _nullStrings = new string[]{" "};
		/// <summary>
		/// [Implements IParser.NullStrings]
		/// Gets or sets null strings
		/// </summary>
		public string[] NullStrings
		{
			get
			{
				return this._nullStrings;
			}
			set
			{
				this._nullStrings = value;
				//sort for quick search
				Array.Sort(this._nullStrings);
			}
		}

		private string _defVal = 0.ToString();
		/// <summary>
		/// [Implements IParser.DefaultValue]
		/// Gets or sets default value
		/// </summary>
		public string DefaultValue
		{
			get
			{
				return this._defVal;
			}
			set
			{
				this._defVal = value;
			}
		}

		/// <summary>
		/// [Implements IParser.Parse]
		/// Parse <paramref name="valForParse"/> as byte
		/// </summary>
		/// <param name="valForParse">Data for parse</param>
		/// <returns>Returns parsed value</returns>
		public object Parse(string valForParse)
		{
			// Out-of-range input such as "300" throws OverflowException, which CanParse turns into
			// false.
			if(Array.BinarySearch(this.NullStrings, valForParse) >= 0)
				return byte.Parse(this.DefaultValue);
			else
				return byte.Parse(valForParse);
		}

		/// <summary>
		/// [Implements IParser.CanParse]
		/// Checks, if <paramref name="data"/> value can be parsed as byte
		/// </summary>
		/// <param name="data">Data for which want to check</param>
		/// <returns>Returns true if data can be parsed, otherwise false</returns>
		public bool CanParse(string data)
		{
			try
			{
				this.Parse(data);
			}
			catch(ArgumentNullException)
			{
				return false;
			}
			catch(FormatException)
			{
				return false;
			}
			catch(OverflowException)
			{
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// Implements a signed byte parser
	/// </summary>
	public class SByteParser : IParser
	{
		/// <summary>
		/// [Implements IParser.DataType]
		/// Type of parser
		/// </summary>
		public Type DataType
		{
			get
			{
				return typeof(sbyte);
			}
		}

		private string[] _nullStrings = new string[]{" "};
		/// <summary>
		/// [Implements IParser.NullStrings]
		/// Gets or sets null strings
		/// </summary>
		public string[] NullStrings
		{
			get
			{
				return this._nullStrings;
			}
			set
			{
				this._nullStrings = value;
				//sort for quick search
				Array.Sort(this._nullStrings);
			}
		}

		private string _defVal = 0.ToString();
		/// <summary>
		/// [Implements IParser.DefaultValue]
		/// Gets or sets default value
		/// </summary>
		public string DefaultValue
		{
			get
			{
				return this._defVal;
			}
			set
			{
				this._defVal = value;
			}
		}

		/// <summary>
		/// [Implements IParser.Parse]
		/// Parse <paramref name="valForParse"/> as signed byte
		/// </summary>
		/// <param name="valForParse">Data for parse</param>
		/// <returns>Returns parsed value</returns>
		public object Parse(string valForParse)
		{
			if(Array.BinarySearch(this.NullStrings, valForParse) >= 0)
				return sbyte.Parse(this.DefaultValue);
			else
				return sbyte.Parse(valForParse);
		}

		/// <summary>
		/// [Implements IParser.CanParse]
		/// Checks, if <paramref name="data"/> value can be parsed as signed byte
		/// </summary>
		/// <param name="data">Data for which want to check</param>
		/// <returns>Returns true if data can be parsed, otherwise false</returns>
		public bool CanParse(string data)
		{
			try
			{
				this.Parse(data);
			}
			catch(ArgumentNullException)
			{
				return false;
			}
			catch(FormatException)
			{
				return false;
			}
			catch(OverflowException)
			{
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// Implements a char parser
	/// </summary>
	public class CharParser : IParser
	{
		/// <summary>
		/// [Implements IParser.DataType]
		/// Type of parser
		/// </summary>
		public Type DataType
		{
			get
			{
				return typeof(char);
			}
		}

		private string[] _nullStrings = new string[]{" "};
		/// <summary>
		/// [Implements IParser.NullStrings]
		/// Gets or sets null strings
		/// </summary>
		public string[] NullStrings
		{
			get
			{
				return this._nullStrings;
			}
			set
			{
				this._nullStrings = value;
				//sort for quick search
				Array.Sort(this._nullStrings);
			}
		}

		private string _defVal = ' '.ToString();
		/// <summary>
		/// [Implements IParser.DefaultValue]
		/// Gets or sets default value
		/// </summary>
		public string DefaultValue
		{
			get
			{
				return this._defVal;
			}
			set
			{
				this._defVal = value;
			}
		}

		/// <summary>
		/// [Implements IParser.Parse]
		/// Parse <paramref name="valForParse"/> as char
		/// </summary>
		/// <param name="valForParse">Data for parse</param>
		/// <returns>Returns parsed value</returns>
		public object Parse(string valForParse)
		{
			// char.Parse accepts exactly one character, so a multi-character field always fails
			// and CanParse returns false.
			if(Array.BinarySearch(this.NullStrings, valForParse) >= 0)
				return char.Parse(this.DefaultValue);
			else
				return char.Parse(valForParse);
		}

		/// <summary>
		/// [Implements IParser.CanParse]
		/// Checks, if <paramref name="data"/> value can be parsed as char
		/// </summary>
		/// <param name="data">Data for which want to check</param>
		/// <returns>Returns true if data can be parsed, otherwise false</returns>
		public bool CanParse(string data)
		{
			// char.Parse throws no OverflowException, so only the null and format cases are
			// caught.
			try
			{
				this.Parse(data);
			}
			catch(ArgumentNullException)
			{
				return false;
			}
			catch(FormatException)
			{
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// Implements a double parser
	/// </summary>
	public class DoubleParser : IParser
	{
		/// <summary>
		/// [Implements IParser.DataType]
		/// Type of parser
		/// </summary>
		public Type DataType
		{
			get
			{
				return typeof(double);
			}
		}

		private string[] _nullStrings = new string[]{" "};
		/// <summary>
		/// [Implements IParser.NullStrings]
		/// Gets or sets null strings
		/// </summary>
		public string[] NullStrings
		{
			get
			{
				return this._nullStrings;
			}
			set
			{
				this._nullStrings = value;
				//sort for quick search
				Array.Sort(this._nullStrings);
			}
		}

		private string _defVal = 0.ToString();
		/// <summary>
		/// [Implements IParser.DefaultValue]
		/// Gets or sets default value
		/// </summary>
		public string DefaultValue
		{
			get
			{
				return this._defVal;
			}
			set
			{
				this._defVal = value;
			}
		}

		/// <summary>
		/// [Implements IParser.Parse]
		/// Parse <paramref name="valForParse"/> as double
		/// </summary>
		/// <param name="valForParse">Data for parse</param>
		/// <returns>Returns parsed value</returns>
		public object Parse(string valForParse)
		{
			// double.Parse and the other numeric Parse calls use the current culture, so decimal
			// and group separators depend on the thread culture.
			if(Array.BinarySearch(this.NullStrings, valForParse) >= 0)
				return double.Parse(this.DefaultValue);
			else
				return double.Parse(valForParse);
		}

		/// <summary>
		/// [Implements IParser.CanParse]
		/// Checks, if <paramref name="data"/> value can be parsed as double
		/// </summary>
		/// <param name="data">Data for which want to check</param>
		/// <returns>Returns true if data can be parsed, otherwise false</returns>
		public bool CanParse(string data)
		{
			try
			{
				this.Parse(data);
			}
			catch(ArgumentNullException)
			{
				return false;
			}
			catch(FormatException)
			{
				return false;
			}
			catch(OverflowException)
			{
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// Implements a decimal parser
	/// </summary>
	public class DecimalParser : IParser
	{
		/// <summary>
		/// [Implements IParser.DataType]
		/// Type of parser
		/// </summary>
		public Type DataType
		{
			get
			{
				return typeof(decimal);
			}
		}

		private string[] _nullStrings = new string[]{" "};
		/// <summary>
		/// [Implements IParser.NullStrings]
		/// Gets or sets null strings
		/// </summary>
		public string[] NullStrings
		{
			get
			{
				return this._nullStrings;
			}
			set
			{
				this._nullStrings = value;
				//sort for quick search
				Array.Sort(this._nullStrings);
			}
		}

		private string _defVal = 0.ToString();
		/// <summary>
		/// [Implements IParser.DefaultValue]
		/// Gets or sets default value
		/// </summary>
		public string DefaultValue
		{
			get
			{
				return this._defVal;
			}
			set
			{
				this._defVal = value;
			}
		}

		/// <summary>
		/// [Implements IParser.Parse]
		/// Parse <paramref name="valForParse"/> as decimal
		/// </summary>
		/// <param name="valForParse">Data for parse</param>
		/// <returns>Returns parsed value</returns>
		public object Parse(string valForParse)
		{
			if(Array.BinarySearch(this.NullStrings, valForParse) >= 0)
				return decimal.Parse(this.DefaultValue);
			else
				return decimal.Parse(valForParse);
		}

		/// <summary>
		/// [Implements IParser.CanParse]
		/// Checks, if <paramref name="data"/> value can be parsed as decimal
		/// </summary>
		/// <param name="data">Data for which want to check</param>
		/// <returns>Returns true if data can be parsed, otherwise false</returns>
		public bool CanParse(string data)
		{
			try
			{
				this.Parse(data);
			}
			catch(ArgumentNullException)
			{
				return false;
			}
			catch(FormatException)
			{
				return false;
			}
			catch(OverflowException)
			{
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// Implements a float parser
	/// </summary>
	public class FloatParser : IParser
	{
		/// <summary>
		/// [Implements IParser.DataType]
		/// Type of parser
		/// </summary>
		public Type DataType
		{
			get
			{
				return typeof(float);
			}
		}

		private string[] _nullStrings = new string[]{" "};
		/// <summary>
		/// [Implements IParser.NullStrings]
		/// Gets or sets null strings
		/// </summary>
		public string[] NullStrings
		{
			get
			{
				return this._nullStrings;
			}
			set
			{
				this._nullStrings = value;
				//sort for quick search
				Array.Sort(this._nullStrings);
			}
		}

		private string _defVal = 0.ToString();
		/// <summary>
		/// [Implements IParser.DefaultValue]
		/// Gets or sets default value
		/// </summary>
		public string DefaultValue
		{
			get
			{
				return this._defVal;
			}
			set
			{
				this._defVal = value;
			}
		}

		/// <summary>
		/// [Implements IParser.Parse]
		/// Parse <paramref name="valForParse"/> as float
		/// </summary>
		/// <param name="valForParse">Data for parse</param>
		/// <returns>Returns parsed value</returns>
		public object Parse(string valForParse)
		{
			if(Array.BinarySearch(this.NullStrings, valForParse) >= 0)
				return float.Parse(this.DefaultValue);
			else
				return float.Parse(valForParse);
		}

		/// <summary>
		/// [Implements IParser.CanParse]
		/// Checks, if <paramref name="data"/> value can be parsed as float
		/// </summary>
		/// <param name="data">Data for which want to check</param>
		/// <returns>Returns true if data can be parsed, otherwise false</returns>
		public bool CanParse(string data)
		{
			try
			{
				this.Parse(data);
			}
			catch(ArgumentNullException)
			{
				return false;
			}
			catch(FormatException)
			{
				return false;
			}
			catch(OverflowException)
			{
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// Implements a int parser
	/// </summary>
	public class IntParser : IParser
	{
		/// <summary>
		/// [Implements IParser.DataType]
		/// Type of parser
		/// </summary>
		public Type DataType
		{
			get
			{
				return typeof(int);
			}
		}

		private string[] _nullStrings = new string[]{" "};
		/// <summary>
		/// [Implements IParser.NullStrings]
		/// Gets or sets null strings
		/// </summary>
		public string[] NullStrings
		{
			get
			{
				return this._nullStrings;
			}
			set
			{
				this._nullStrings = value;
				//sort for quick search
				Array.Sort(this._nullStrings);
			}
		}

		private string _defVal = 0.ToString();
		/// <summary>
		/// [Implements IParser.DefaultValue]
		/// Gets or sets default value
		/// </summary>
		public string DefaultValue
		{
			get
			{
				return this._defVal;
			}
			set
			{
				this._defVal = value;
			}
		}

		/// <summary>
		/// [Implements IParser.Parse]
		/// Parse <paramref name="valForParse"/> as int
		/// </summary>
		/// <param name="valForParse">Data for parse</param>
		/// <returns>Returns parsed value</returns>
		public object Parse(string valForParse)
		{
			if(Array.BinarySearch(this.NullStrings, valForParse) >= 0)
				return int.Parse(this.DefaultValue);
			else
				return int.Parse(valForParse);
		}

		/// <summary>
		/// [Implements IParser.CanParse]
		/// Checks, if <paramref name="data"/> value can be parsed as int
		/// </summary>
		/// <param name="data">Data for which want to check</param>
		/// <returns>Returns true if data can be parsed, otherwise false</returns>
		public bool CanParse(string data)
		{
			try
			{
				this.Parse(data);
			}
			catch(ArgumentNullException)
			{
				return false;
			}
			catch(FormatException)
			{
				return false;
			}
			catch(OverflowException)
			{
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// Implements a unsigned int parser
	/// </summary>
	public class UIntParser : IParser
	{
		/// <summary>
		/// [Implements IParser.DataType]
		/// Type of parser
		/// </summary>
		public Type DataType
		{
			get
			{
				return typeof(uint);
			}
		}

		private string[] _nullStrings = new string[]{" "};
		/// <summary>
		/// [Implements IParser.NullStrings]
		/// Gets or sets null strings
		/// </summary>
		public string[] NullStrings
		{
			get
			{
				return this._nullStrings;
			}
			set
			{
				this._nullStrings = value;
				//sort for quick search
				Array.Sort(this._nullStrings);
			}
		}

		private string _defVal = 0.ToString();
		/// <summary>
		/// [Implements IParser.DefaultValue]
		/// Gets or sets default value
		/// </summary>
		public string DefaultValue
		{
			get
			{
				return this._defVal;
			}
			set
			{
				this._defVal = value;
			}
		}

		/// <summary>
		/// [Implements IParser.Parse]
		/// Parse <paramref name="valForParse"/> as unsigned int
		/// </summary>
		/// <param name="valForParse">Data for parse</param>
		/// <returns>Returns parsed value</returns>
		public object Parse(string valForParse)
		{
			if(Array.BinarySearch(this.NullStrings, valForParse) >= 0)
				return uint.Parse(this.DefaultValue);
			else
				return uint.Parse(valForParse);
		}

		/// <summary>
		/// [Implements IParser.CanParse]
		/// Checks, if <paramref name="data"/> value can be parsed as unsigned int
		/// </summary>
		/// <param name="data">Data for which want to check</param>
		/// <returns>Returns true if data can be parsed, otherwise false</returns>
		public bool CanParse(string data)
		{
			try
			{
				this.Parse(data);
			}
			catch(ArgumentNullException)
			{
				return false;
			}
			catch(FormatException)
			{
				return false;
			}
			catch(OverflowException)
			{
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// Implements a long parser
	/// </summary>
	public class LongParser : IParser
	{
		/// <summary>
		/// [Implements IParser.DataType]
		/// Type of parser
		/// </summary>
		public Type DataType
		{
			get
			{
				return typeof(long);
			}
		}

		private string[] _nullStrings = new string[]{" "};
		/// <summary>
		/// [Implements IParser.NullStrings]
		/// Gets or sets null strings
		/// </summary>
		public string[] NullStrings
		{
			get
			{
				return this._nullStrings;
			}
			set
			{
				this._nullStrings = value;
				//sort for quick search
				Array.Sort(this._nullStrings);
			}
		}

		private string _defVal = 0.ToString();
		/// <summary>
		/// [Implements IParser.DefaultValue]
		/// Gets or sets default value
		/// </summary>
		public string DefaultValue
		{
			get
			{
				return this._defVal;
			}
			set
			{
				this._defVal = value;
			}
		}

		/// <summary>
		/// [Implements IParser.Parse]
		/// Parse <paramref name="valForParse"/> as long
		/// </summary>
		/// <param name="valForParse">Data for parse</param>
		/// <returns>Returns parsed value</returns>
		public object Parse(string valForParse)
		{
			if(Array.BinarySearch(this.NullStrings, valForParse) >= 0)
				return long.Parse(this.DefaultValue);
			else
				return long.Parse(valForParse);
		}

		/// <summary>
		/// [Implements IParser.CanParse]
		/// Checks, if <paramref name="data"/> value can be parsed as long
		/// </summary>
		/// <param name="data">Data for which want to check</param>
		/// <returns>Returns true if data can be parsed, otherwise false</returns>
		public bool CanParse(string data)
		{
			try
			{
				this.Parse(data);
			}
			catch(ArgumentNullException)
			{
				return false;
			}
			catch(FormatException)
			{
				return false;
			}
			catch(OverflowException)
			{
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// Implements a unsigned long parser
	/// </summary>
	public class ULongParser : IParser
	{
		/// <summary>
		/// [Implements IParser.DataType]
		/// Type of parser
		/// </summary>
		public Type DataType
		{
			get
			{
				return typeof(ulong);
			}
		}

		private string[] _nullStrings = new string[]{" "};
		/// <summary>
		/// [Implements IParser.NullStrings]
		/// Gets or sets null strings
		/// </summary>
		public string[] NullStrings
		{
			get
			{
				return this._nullStrings;
			}
			set
			{
				this._nullStrings = value;
				//sort for quick search
				Array.Sort(this._nullStrings);
			}
		}

		private string _defVal = 0.ToString();
		/// <summary>
		/// [Implements IParser.DefaultValue]
		/// Gets or sets default value
		/// </summary>
		public string DefaultValue
		{
			get
			{
				return this._defVal;
			}
			set
			{
				this._defVal = value;
			}
		}

		/// <summary>
		/// [Implements IParser.Parse]
		/// Parse <paramref name="valForParse"/> as unsigned long
		/// </summary>
		/// <param name="valForParse">Data for parse</param>
		/// <returns>Returns parsed value</returns>
		public object Parse(string valForParse)
		{
			if(Array.BinarySearch(this.NullStrings, valForParse) >= 0)
				return ulong.Parse(this.DefaultValue);
			else
				return ulong.Parse(valForParse);
		}

		/// <summary>
		/// [Implements IParser.CanParse]
		/// Checks, if <paramref name="data"/> value can be parsed as unsigned long
		/// </summary>
		/// <param name="data">Data for which want to check</param>
		/// <returns>Returns true if data can be parsed, otherwise false</returns>
		public bool CanParse(string data)
		{
			try
			{
				this.Parse(data);
			}
			catch(ArgumentNullException)
			{
				return false;
			}
			catch(FormatException)
			{
				return false;
			}
			catch(OverflowException)
			{
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// Implements a short parser
	/// </summary>
	public class ShortParser : IParser
	{
		/// <summary>
		/// [Implements IParser.DataType]
		/// Type of parser
		/// </summary>
		public Type DataType
		{
			get
			{
				return typeof(short);
			}
		}

		private string[] _nullStrings = new string[]{" "};
		/// <summary>
		/// [Implements IParser.NullStrings]
		/// Gets or sets null strings
		/// </summary>
		public string[] NullStrings
		{
			get
			{
				return this._nullStrings;
			}
			set
			{
				this._nullStrings = value;
				//sort for quick search
				Array.Sort(this._nullStrings);
			}
		}

		private string _defVal = 0.ToString();
		/// <summary>
		/// [Implements IParser.DefaultValue]
		/// Gets or sets default value
		/// </summary>
		public string DefaultValue
		{
			get
			{
				return this._defVal;
			}
			set
			{
				this._defVal = value;
			}
		}

		/// <summary>
		/// [Implements IParser.Parse]
		/// Parse <paramref name="valForParse"/> as short
		/// </summary>
		/// <param name="valForParse">Data for parse</param>
		/// <returns>Returns parsed value</returns>
		public object Parse(string valForParse)
		{
			if(Array.BinarySearch(this.NullStrings, valForParse) >= 0)
				return short.Parse(this.DefaultValue);
			else
				return short.Parse(valForParse);
		}

		/// <summary>
		/// [Implements IParser.CanParse]
		/// Checks, if <paramref name="data"/> value can be parsed as short
		/// </summary>
		/// <param name="data">Data for which want to check</param>
		/// <returns>Returns true if data can be parsed, otherwise false</returns>
		public bool CanParse(string data)
		{
			try
			{
				this.Parse(data);
			}
			catch(ArgumentNullException)
			{
				return false;
			}
			catch(FormatException)
			{
				return false;
			}
			catch(OverflowException)
			{
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// Implements a unsigned short parser
	/// </summary>
	public class UShortParser : IParser
	{
		/// <summary>
		/// [Implements IParser.DataType]
		/// Type of parser
		/// </summary>
		public Type DataType
		{
			get
			{
				return typeof(ushort);
			}
		}

		private string[] _nullStrings = new string[]{" "};
		/// <summary>
		/// [Implements IParser.NullStrings]
		/// Gets or sets null strings
		/// </summary>
		public string[] NullStrings
		{
			get
			{
				return this._nullStrings;
			}
			set
			{
				this._nullStrings = value;
				//sort for quick search
				Array.Sort(this._nullStrings);
			}
		}

		private string _defVal = 0.ToString();
		/// <summary>
		/// [Implements IParser.DefaultValue]
		/// Gets or sets default value
		/// </summary>
		public string DefaultValue
		{
			get
			{
				return this._defVal;
			}
			set
			{
				this._defVal = value;
			}
		}

		/// <summary>
		/// [Implements IParser.Parse]
		/// Parse <paramref name="valForParse"/> as unsigned short
		/// </summary>
		/// <param name="valForParse">Data for parse</param>
		/// <returns>Returns parsed value</returns>
		public object Parse(string valForParse)
		{
			if(Array.BinarySearch(this.NullStrings, valForParse) >= 0)
				return ushort.Parse(this.DefaultValue);
			else
				return ushort.Parse(valForParse);
		}

		/// <summary>
		/// [Implements IParser.CanParse]
		/// Checks, if <paramref name="data"/> value can be parsed as unsigned short
		/// </summary>
		/// <param name="data">Data for which want to check</param>
		/// <returns>Returns true if data can be parsed, otherwise false</returns>
		public bool CanParse(string data)
		{
			try
			{
				this.Parse(data);
			}
			catch(ArgumentNullException)
			{
				return false;
			}
			catch(FormatException)
			{
				return false;
			}
			catch(OverflowException)
			{
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// Implements a DateTime parser
	/// </summary>
	public class DateTimeParser : IParser
	{
		/// <summary>
		/// [Implements IParser.DataType]
		/// Type of parser
		/// </summary>
		public Type DataType
		{
			get
			{
				return typeof(DateTime);
			}
		}

		private string[] _nullStrings = new string[]{" "};
		/// <summary>
		/// [Implements IParser.NullStrings]
		/// Gets or sets null strings
		/// </summary>
		public string[] NullStrings
		{
			get
			{
				return this._nullStrings;
			}
			set
			{
				this._nullStrings = value;
				//sort for quick search
				Array.Sort(this._nullStrings);
			}
		}

		/// <summary>
		/// The default is the culture-formatted MinValue string, parsed back by DateTime.Parse
		/// under the same culture when a null string is met.
		/// </summary>
		private string _defVal = DateTime.MinValue.ToString();
		/// <summary>
		/// [Implements IParser.DefaultValue]
		/// Gets or sets default value
		/// </summary>
		public string DefaultValue
		{
			get
			{
				return this._defVal;
			}
			set
			{
				this._defVal = value;
			}
		}

		private string[] _dateMasks = new string[0];
		/// <summary>
		/// Gets or sets array of DateTime masks
		/// </summary>
		public string[] DateMasks
		{
			get
			{
				return this._dateMasks;
			}
			set
			{
				this._dateMasks = value;
			}
		}

		/// <summary>
		/// [Implements IParser.Parse]
		/// Parse <paramref name="valForParse"/> as DateTime
		/// </summary>
		/// <param name="valForParse">Data for parse</param>
		/// <returns>Returns parsed value</returns>
		public object Parse(string valForParse)
		{
			// If the default is itself one of the null strings, the field yields null instead of a
			// DateTime.
			if(Array.BinarySearch(this.NullStrings, valForParse) >= 0)
				if(Array.BinarySearch(this.NullStrings, this.DefaultValue) >= 0)
					return null;
				else
					return DateTime.Parse(this.DefaultValue);
			else
			{
				// Masks are tried in array order and the first exact match wins; when none fits,
				// culture-based DateTime.Parse is the final attempt and its exception reaches the
				// caller.
				foreach(string mask in this.DateMasks)
				{
					try
					{
						// A null format provider means the current culture's date symbols are used
						// with each mask.
						return DateTime.ParseExact(valForParse, mask, null);
					}
					catch(ArgumentNullException)
					{
						continue;
					}
					catch(FormatException)
					{
						continue;
					}
					catch(ArgumentOutOfRangeException)
					{
						continue;
					}
				}
				return DateTime.Parse(valForParse);
			}
		}

		/// <summary>
		/// [Implements IParser.CanParse]
		/// Checks, if <paramref name="data"/> value can be parsed as DateTime
		/// </summary>
		/// <param name="data">Data for which want to check</param>
		/// <returns>Returns true if data can be parsed, otherwise false</returns>
		public bool CanParse(string data)
		{
			// ArgumentOutOfRangeException is caught as well because DateTime parsing can raise it
			// for out-of-range component values.
			try
			{
				this.Parse(data);
			}
			catch(ArgumentNullException)
			{
				return false;
			}
			catch(FormatException)
			{
				return false;
			}
			catch(ArgumentOutOfRangeException)
			{
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// Implements a string parser
	/// </summary>
	public class StringParser : IParser
	{
		/// <summary>
		/// [Implements IParser.DataType]
		/// Type of parser
		/// </summary>
		public Type DataType
		{
			get
			{
				return typeof(string);
			}
		}

		private string[] _nullStrings = new string[]{" "};
		/// <summary>
		/// [Implements IParser.NullStrings]
		/// Gets or sets null strings
		/// </summary>
		public string[] NullStrings
		{
			get
			{
				return this._nullStrings;
			}
			set
			{
				this._nullStrings = value;
				//sort for quick search
				Array.Sort(this._nullStrings);
			}
		}

		private string _defVal = String.Empty;
		/// <summary>
		/// [Implements IParser.DefaultValue]
		/// Gets or sets default value
		/// </summary>
		public string DefaultValue
		{
			get
			{
				return this._defVal;
			}
			set
			{
				this._defVal = value;
			}
		}

		/// <summary>
		/// [Implements IParser.Parse]
		/// Parse <paramref name="valForParse"/> as string
		/// </summary>
		/// <param name="valForParse">Data for parse</param>
		/// <returns>Returns parsed value</returns>
		public object Parse(string valForParse)
		{
			// A null string input returns null when the default is also a null string, otherwise
			// the default text; any other input is returned unchanged.
			if(Array.BinarySearch(this.NullStrings, valForParse) >= 0)
				if(Array.BinarySearch(this.NullStrings, this.DefaultValue) >= 0)
					return null;
				else
					return this.DefaultValue;
			else
				return valForParse;
		}

		/// <summary>
		/// [Implements IParser.CanParse]
		/// Checks, if <paramref name="data"/> value can be parsed as string
		/// </summary>
		/// <param name="data">Data for which want to check</param>
		/// <returns>Returns true</returns>
		public bool CanParse(string data)
		{
			// Always true, which makes StringParser the fallback that ends type resolution.
			return true;
		}
	}
}
