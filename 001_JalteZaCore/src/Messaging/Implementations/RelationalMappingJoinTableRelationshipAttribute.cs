/*
 * Records how a member's relationship is kept in a join table, and builds SQL Server command text
 * and parameters for queries. Where conditions form a tree: sets (And, Or, or an operator chosen
 * at construction) hold child conditions and join their text in parentheses, while leaf conditions
 * render one comparison. Rendering with the flag false writes parameter placeholders, and
 * ApplyValuesToCommand adds matching SqlParameters to the same command. The same condition
 * instances must be used for both calls, because FieldWhereCondition fixes its parameter name once
 * from a shared counter. Select statements combine the table, fields, where sets, top, distinct
 * and order by into text, then apply where values before running.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalteZa.Framework;
using System.Data.SqlClient;
using System.Data;
using System.Reflection;
using System.Web.UI;
using System.Collections;
using System.Data.Common;
using JalteZa.Core.Data;

namespace JalteZa.Core.Messaging.Implementations
{
	/// <summary>
	/// Describes a relationship that is stored in a join table.
	/// </summary>
	public class RelationalMappingJoinTableRelationshipAttribute : AbstractRelationshipAttribute
	{

		#region Private and Protected Members
		private string joinTableName;
		private string keyMapsTo;
		private string relatedKeyMapsTo;
		/// <summary>
		/// Both cascade flags are stored and returned unchanged; nothing in this class acts on
		/// them.
		/// </summary>
		private bool cascadingDeleteJoin;
		private bool cascadingDeleteRelatedObject;
		#endregion

		/// <summary>
		/// Delegates to the full constructor with RelationshipUpdatePolicy.OnlyDirty as the update
		/// policy.
		/// </summary>
		public RelationalMappingJoinTableRelationshipAttribute(string joinTableName,
			string keyMapsTo,
			string relatedKeyMapsTo,
 			bool cascadingDeleteJoin,
			bool cascadingDeleteRelatedObject) : this(joinTableName, keyMapsTo, relatedKeyMapsTo, cascadingDeleteJoin, cascadingDeleteRelatedObject, RelationshipUpdatePolicy.OnlyDirty)
		{
			
		}

		/// <summary>
		/// The update policy goes to the base attribute; the other arguments are stored unchecked,
		/// so null or empty names are accepted here.
		/// </summary>
		public RelationalMappingJoinTableRelationshipAttribute(string joinTableName,
			string keyMapsTo,
			string relatedKeyMapsTo,
			bool cascadingDeleteJoin,
			bool cascadingDeleteRelatedObject, RelationshipUpdatePolicy updatePolicy) : base(updatePolicy)
		{
			this.joinTableName = joinTableName;
			this.keyMapsTo = keyMapsTo;
			this.relatedKeyMapsTo = relatedKeyMapsTo;
			this.cascadingDeleteJoin = cascadingDeleteJoin;
			this.cascadingDeleteRelatedObject = cascadingDeleteRelatedObject;
		}

		#region Properties
		public string JoinTableName
		{
			get { return joinTableName; }
		}
		public string KeyMapsTo
		{
			get { return keyMapsTo; }
		}

		public string RelatedKeyMapsTo
		{
			get { return relatedKeyMapsTo; }
		}

		public bool CascadingDeleteJoin
		{
			get { return cascadingDeleteJoin; }
		}

		public bool CascadingDeleteRelatedObject
		{
			get { return cascadingDeleteRelatedObject; }
		}
		#endregion

		/// <summary>
		/// Searches inherited declarations too (the true flag) and returns the first match, or null
		/// when the member has none.
		/// </summary>
		public static RelationalMappingJoinTableRelationshipAttribute Of(MemberInfo i)
		{
			object[] o = i.GetCustomAttributes(typeof(RelationalMappingJoinTableRelationshipAttribute), true);
			if (o != null && o.Length > 0) return (RelationalMappingJoinTableRelationshipAttribute) o[0];
			return null;
		}

	}

	#region Classes for Basic Sql Building

	/// <summary>
	/// Shared helpers for the where conditions and statements below: bracketing identifiers, making
	/// parameter names, mapping CLR types to SqlDbType and building SqlParameters.
	/// </summary>
	internal static class DbHelper
	{
		internal const string WhereKeyWord = " where ";
		/// <summary>
		/// Brackets a name unless it both starts with [ and ends with ]; " Orders " becomes
		/// "[Orders]" after trimming, "[Orders]" is kept, and "[Orders" becomes "[[Orders]". Null
		/// or empty names throw.
		/// </summary>
		internal static string GetSafeName(string objectName)
		{
			if (string.IsNullOrEmpty(objectName)) throw new Exception("Object name cannot be empty");
			if (!objectName.StartsWith("[") || !objectName.EndsWith("]"))
				objectName = string.Format("[{0}]", objectName.Trim());
			return objectName;
		}

		internal static string GetSafeFieldName(string fieldName)
		{
			return GetSafeName(fieldName);
		}

		/// <summary>
		/// Adds the table as a qualifier only when one is given: ("Orders","Id") gives
		/// "[Orders].[Id]" and (null,"Id") gives "[Id]".
		/// </summary>
		internal static string GetSafeFieldName(string tableName, string fieldName)
		{
			StringBuilder s = new StringBuilder();
			if (!string.IsNullOrEmpty(tableName)) s.Append(GetSafeName(tableName)).Append(".");
			s.Append(GetSafeName(fieldName));
			return s.ToString();
		}

		internal static string GetParameterName(string name)
		{
			//remove the periods first see if there is a problem
			string fieldName = RemoveUnsupportedCharsFromParemeterName(name);
			string nameTest = "@" + fieldName.Substring(0, Math.Min(fieldName.Length, 100));
			string prefix = GetNextSequence().ToString();
			return nameTest + prefix;
		}

		/// <summary>
		/// ADO.NET parameters need DBNull.Value rather than null; GetValue below maps the other way
		/// when reading.
		/// </summary>
		internal static object GetDbParamValue(object value)
		{
			if (value == null) return DBNull.Value;
			return value;
		}
		internal static string GetWhereString(WhereCondition[] whereSets, bool includeWhereKeyword)
		{
			string where = string.Empty;
			StringBuilder whereForParent = new StringBuilder();
			foreach (WhereCondition w in whereSets)
			{
				// Each set goes on its own line, and sets are joined with and.
				if (whereForParent.Length > 0) whereForParent.Append(" and ");
				whereForParent.AppendLine(w.GetWhereString());
			}
			if (whereForParent.Length > 0)
			{
				if (includeWhereKeyword)
					where = DbHelper.WhereKeyWord + whereForParent.ToString();
				else
					where = whereForParent.ToString();
			}
			return where;
		}

		internal static object GetValue(object value)
		{
			if (value == DBNull.Value) return null;
			return value;
		}

		/// <summary>
		/// Joins the type's full name and the id with an underscore, e.g. "Ns.Order_42".
		/// </summary>
		internal static string GetObjectKey(Type type, string id)
		{
			return type.FullName + "_" + id;
		}


		/// <summary>
		/// Types whose SqlDbType is set explicitly in BuildParameter; the list is filled on the
		/// first call to CanInferType.
		/// </summary>
		private static List<Type> nonInferrableTypes = new List<Type>();

		/// <summary>
		/// Those types we are unable to infer the type for in case they are null or left blank in the SqlParameter
		/// and we have default behavior.
		/// </summary>
		/// <param name="type">The type to test.</param>
		/// <returns>true if the type can be inferred, false if it can not.</returns>
		internal static bool CanInferType(Type type)
		{
			// The list is filled once, the first time it is found empty; later calls only test
			// membership.
			if (nonInferrableTypes.Count == 0)
			{
				lock(nonInferrableTypes)
				{
					nonInferrableTypes.Add(typeof (char));
					nonInferrableTypes.Add(typeof (TimeSpan));
					nonInferrableTypes.Add(typeof (ushort));
					nonInferrableTypes.Add(typeof (uint));
					nonInferrableTypes.Add(typeof (ulong));
					nonInferrableTypes.Add(typeof (sbyte));
				}
			}
			// Returns false for char, TimeSpan, ushort, uint, ulong and sbyte, and true for any
			// other type.
			return !nonInferrableTypes.Contains(type);
		}


		/// <summary>
		/// Matches the exact type and falls back to Udt for any type not listed. Unsigned and
		/// signed-byte types are widened: ushort and sbyte to Int, uint to BigInt, ulong to
		/// Decimal.
		/// </summary>
		internal static SqlDbType GetSqlType(Type type)
		{
			SqlDbType t = SqlDbType.Udt;
			if (type == typeof (bool))
				t = SqlDbType.Bit;
			else if (type == typeof (byte))
				t = SqlDbType.TinyInt;
			else if (type == typeof (byte[]))
				t = SqlDbType.Image;
			else if (type == typeof (char))
				t = SqlDbType.NChar;
			else if (type == typeof (DateTime))
				t = SqlDbType.DateTime;
			else if (type == typeof (decimal))
				t = SqlDbType.Decimal;
			else if (type == typeof (double))
				t = SqlDbType.Float;
			else if (type == typeof (float))
				t = SqlDbType.Real;
			else if (type == typeof (Guid))
				t = SqlDbType.UniqueIdentifier;
			else if (type == typeof (short))
				t = SqlDbType.SmallInt;
			else if (type == typeof (int) || type == typeof (ushort))
				t = SqlDbType.Int;
			else if (type == typeof (long) || type == typeof (uint))
				t = SqlDbType.BigInt;
			else if (type == typeof (ulong))
				t = SqlDbType.Decimal;
			else if (type == typeof (string))
				t = SqlDbType.NVarChar;
			else if (type == typeof (object))
				t = SqlDbType.Variant;
			else if (type == typeof (sbyte))
				t = SqlDbType.Int;
			else if (type == typeof (float))
				t = SqlDbType.Real;
			return t;
		}

		internal static SqlParameter BuildParameter(string name, object value)
		{
			return BuildParameter(name, value, null);
		}

		/// <summary>
		/// Keeps ASCII letters, digits and '@', turns '.' and '_' into '_', and drops everything
		/// else; "Order.Total $" becomes "Order_Total" and "[Name]" becomes "Name".
		/// </summary>
		internal static string RemoveUnsupportedCharsFromParemeterName(string name)
		{
			StringBuilder s = new StringBuilder(name.Length);
			foreach (char c in name)
			{
				if (c == '.' || c == '_')
				{
					s.Append("_");
					continue;
				}
				if (c == '@')
				{
					s.Append('@');
					continue;
				}
				if ((c < 'a' || c > 'z') && (c < 'A' || c > 'Z') && (c < '0' || c > '9')) continue;
				s.Append(c);
			}
			return s.ToString();
		}

		/// <summary>
		/// Cleans the name, turns null into DBNull and lets SqlParameter infer the type from the
		/// value. SqlDbType is set explicitly only for the non-inferrable types, using the mapped
		/// type or the converter's.
		/// </summary>
		internal static SqlParameter BuildParameter(string name, object value, IRelationalMappingFieldConverter overrideConverter)
		{
			name = RemoveUnsupportedCharsFromParemeterName(name);
			value = GetDbParamValue(value);
			SqlParameter p = new SqlParameter(name, value);
			// The value can't be null here because GetDbParamValue swapped it for DBNull, which
			// maps to Udt.
			SqlDbType t = GetSqlType(value.GetType());
			if (overrideConverter != null)
			{
				// The converter's string must be a SqlDbType member name or Enum.Parse throws. The
				// result reaches the parameter only through the branch below, and it also decides
				// the decimal wrapping.
				t = (SqlDbType) Enum.Parse(typeof (SqlDbType), overrideConverter.GetSqlDataType());
			}
			if (!CanInferType(value.GetType()))
			{
				p.SqlDbType = t;
			}
			// For example, ulong 5 maps to Decimal, gets SqlDbType.Decimal because ulong is
			// non-inferrable, and its value becomes SqlDecimal 5.
			if (value != null && value != DBNull.Value && t == SqlDbType.Decimal)
			{
				System.Data.SqlTypes.SqlDecimal sData = new System.Data.SqlTypes.SqlDecimal(Convert.ToDecimal(value));
				p.Value = sData;
			}
			return p;
		}

		/// <summary>
		/// Guards the shared counter so concurrent GetParameterName calls get distinct numbers.
		/// </summary>
		private static object seqLock = new object();
		private static ulong sequence = 0;
		internal static ulong GetNextSequence()
		{
			lock(seqLock)
			{
				// Starts at 1 on the first call and wraps to 0 after ulong.MaxValue instead of
				// overflowing.
				sequence= (sequence == ulong.MaxValue) ? 0 : sequence + 1;
				return sequence;
			}
		}
	}


	[Serializable]
	public abstract class WhereCondition
	{
		/// <summary>
		/// Get the where string for this where section.
		/// </summary>
		/// <returns>A string.</returns>
		public abstract string GetWhereString();
		public abstract string GetWhereString(bool isFormatted);
		/// <summary>
		/// Apply all of the valuesictated by this where condition to a command.
		/// </summary>
		/// <param name="command">The command to apply the where values to.</param>
		public abstract void ApplyValuesToCommand(SqlCommand command);

		/// <summary>
		/// Get a string formatted for the value specified.
		/// </summary>
		/// <param name="value">
		/// The value to convert to string format.
		/// </param>
		/// <returns>
		/// An sql escaped string with its value.
		/// </returns>
		protected string GetSqlValue(Object value)
		{
			// Null becomes an empty string. Strings, bools and DateTimes are quoted with inner
			// single quotes doubled: O'Neil gives 'O''Neil' and true gives 'True'. Other values,
			// such as numbers, are left bare in their current-culture ToString form.
			string g = (value ?? string.Empty).ToString();
			if (value is string || value is bool || value is DateTime)
			{
				g = "'" + g.Replace("'", "''") + "'";
			}
			return g;
		}
	}

	[Serializable]
	public abstract class AbstractWhereSet : WhereCondition
	{
		#region Internal Fields

		/// <summary>
		/// Children may be sets themselves, so rendering and value application recurse through the
		/// tree.
		/// </summary>
		private List<WhereCondition> whereConditions = new List<WhereCondition>();

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="AbstractWhereSet"/> class.
		/// </summary>
		/// <param name="whereConditions">The where conditions.</param>
		public AbstractWhereSet(WhereCondition[] whereConditions)
		{
			// AddRange throws if the array is null.
			this.whereConditions.AddRange(whereConditions);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AbstractWhereSet"/> class.
		/// </summary>
		public AbstractWhereSet()
		{
		}

		#region Properties

		/// <summary>
		/// Gets the where conditions.
		/// </summary>
		public List<WhereCondition> WhereConditions
		{
			get { return whereConditions; }
		}

		#endregion

		#region WhereCondition implementation

		/// <summary>
		/// Applies this instance's assigned values to a sql command.
		/// </summary>
		/// <param name="command">The command to apply values to.</param>
		public override void ApplyValuesToCommand(SqlCommand command)
		{
			// Each child adds its own parameters in order; a set adds none itself.
			foreach (WhereCondition c in WhereConditions)
			{
				c.ApplyValuesToCommand(command);
			}
		}

		#endregion
	}

	[Serializable]
	public class AndWhereSet : AbstractWhereSet
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="AndWhereSet"/> class.
		/// </summary>
		/// <param name="whereConditions">The where conditions.</param>
		public AndWhereSet(WhereCondition[] whereConditions) : base(whereConditions)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AndWhereSet"/> class.
		/// </summary>
		public AndWhereSet() : base()
		{
		}

		/// <summary>
		/// Get the where string from this where condition.
		/// </summary>
		/// <returns>A elligible where string.</returns>
		public override string GetWhereString()
		{
			return GetWhereString(false);
		}

		public override string GetWhereString(bool isFormatted)
		{
			List<string> stringList = new List<string>();
			foreach (WhereCondition w in WhereConditions)
			{
				string e = w.GetWhereString(isFormatted);
				stringList.Add(e);
			}
			if (isFormatted)
				return "(" + string.Join(" and\n\t", stringList.ToArray()) + ")";
			return "(" + string.Join(" and ", stringList.ToArray()) + ")";
		}
	}

	[Serializable]
	public class OperatiorWhereSet : AbstractWhereSet
	{
		/// <summary>
		/// Every value other than And renders as or; the parameterless constructor leaves this
		/// field at the enum's default.
		/// </summary>
		private readonly MessageQueryConditionType conditionOperator;

		/// <summary>
		/// Initializes a new instance of the <see cref="OperatiorWhereSet"/> class.
		/// </summary>
		/// <param name="whereConditions">The where conditions.</param>
		/// <param name="operator">The operator joining the conditions.</param>
		public OperatiorWhereSet(WhereCondition[] whereConditions, MessageQueryConditionType @operator) : base(whereConditions)
		{
			conditionOperator = @operator;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OperatiorWhereSet"/> class.
		/// </summary>
		public OperatiorWhereSet() : base()
		{
		}

		/// <summary>
		/// Get the where string from this where condition.
		/// </summary>
		/// <returns>A elligible where string.</returns>
		public override string GetWhereString()
		{
			return GetWhereString(false);
		}

		public override string GetWhereString(bool isFormatted)
		{
			List<string> stringList = new List<string>();
			foreach (WhereCondition w in WhereConditions)
			{
				// Children are rendered with their unformatted overload whatever isFormatted is,
				// so the flag changes only the joiner.
				string e = w.GetWhereString();
				stringList.Add(e);
			}
			if (isFormatted)
				return "(" + string.Join(conditionOperator == MessageQueryConditionType.And ? " and\n\t" : " or\n\t", stringList.ToArray()) + ")";
			return "(" + string.Join(conditionOperator == MessageQueryConditionType.And ? " and " : " or ", stringList.ToArray()) + ")";
		}

	}

	/// <summary>
	/// Where set for OR conditions
	/// </summary>
	[Serializable]
	public class OrWhereSet : AbstractWhereSet
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OrWhereSet"/> class.
		/// </summary>
		/// <param name="whereConditions">The where conditions.</param>
		public OrWhereSet(WhereCondition[] whereConditions) : base(whereConditions)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OrWhereSet"/> class.
		/// </summary>
		public OrWhereSet() : base()
		{
		}

		#region WhereCondition Implementation


		/// <summary>
		/// Get the where string from this where condition.
		/// </summary>
		/// <returns>A elligible where string.</returns>
		public override string GetWhereString()
		{
			return GetWhereString(false);
		}

		/// <summary>
		/// Same shape as AndWhereSet, with or as the joiner.
		/// </summary>
		public override string GetWhereString(bool isFormatted)
		{
			List<string> stringList = new List<string>();
			foreach (WhereCondition w in WhereConditions)
			{
				string e = w.GetWhereString(isFormatted);
				stringList.Add(e);
			}
			if (isFormatted)
				return "(" + string.Join(" or\n\t", stringList.ToArray()) + ")";
			return "(" + string.Join(" or ", stringList.ToArray()) + ")";
		}
		#endregion
	}

	[Serializable]
	public class FieldWhereCondition : WhereCondition
	{
		#region Internal fields
		private string fieldName;
		private string paramName;
		private MessageQueryAttributeQueryType conditionType;
		private object value;

		#endregion

		#region Constructors
		private FieldWhereCondition()
		{
		}

		/// <summary>
		/// The base constructor for this class.
		/// </summary>
		/// <param name="fieldName">The field for this condition.</param>
		/// <param name="conditionType">The condition type to use for this condition.</param>
		/// <param name="value">The value to test with this condition.</param>
		public FieldWhereCondition(string fieldName,
								   MessageQueryAttributeQueryType conditionType,
								   object value)
		{
			this.fieldName = fieldName;
			this.conditionType = conditionType;
			this.value = value;
			// The name is fixed here from the shared counter, so GetWhereString and
			// ApplyValuesToCommand agree for this instance, while two instances on the same field
			// get different names.
			paramName = DbHelper.GetParameterName(fieldName);
		}
		#endregion

		#region Properties

		public string FieldName
		{
			get { return fieldName; }
		}

		public string ParamName
		{
			get { return paramName; }
		}

		public MessageQueryAttributeQueryType ConditionType
		{
			get { return conditionType; }
		}

		public object Value
		{
			get { return value; }
		}

		#endregion

		/// <summary>
		/// Get the where string for this where condition.
		/// </summary>
		/// <returns>A where string ahering to all below specifications.</returns>
		public override string GetWhereString()
		{
			return GetWhereString(false);
		}

		public override string GetWhereString(bool isFormatted)
		{
			string where = "";
			switch (ConditionType)
			{
				case MessageQueryAttributeQueryType.Equals:
					where = FieldName + " = " + (isFormatted ? GetSqlValue(Value) : ParamName);
					break;
				// EqualsWithoutCase and both Contains variants all render as like.
				case MessageQueryAttributeQueryType.EqualsWithoutCase:
				case MessageQueryAttributeQueryType.Contains:
				case MessageQueryAttributeQueryType.ContainsWithoutCase:
					where = FieldName + " like " + (isFormatted ? GetSqlValue(Value) : ParamName);
					break;
				case MessageQueryAttributeQueryType.DoesNotEqual:
					where = FieldName + " != " + (isFormatted ? GetSqlValue(Value) : ParamName);
					break;
				case MessageQueryAttributeQueryType.GreaterThanOrEqualTo:
					where = FieldName + " >= " + (isFormatted ? GetSqlValue(Value) : ParamName);
					break;
				case MessageQueryAttributeQueryType.LessThanOrEqualTo:
					where = FieldName + " <= " + (isFormatted ? GetSqlValue(Value) : ParamName);
					break;
				case MessageQueryAttributeQueryType.GreaterThan:
					where = FieldName + " > " + (isFormatted ? GetSqlValue(Value) : ParamName);
					break;
				case MessageQueryAttributeQueryType.LessThan:
					where = FieldName + " < " + (isFormatted ? GetSqlValue(Value) : ParamName);
					break;
				// Null tests render without a value, so no placeholder appears in the text.
				case MessageQueryAttributeQueryType.Exists:
					where = FieldName + " is not null ";
					break;
				case MessageQueryAttributeQueryType.DoesNotExist:
					where = FieldName + " is null ";
					break;
				case MessageQueryAttributeQueryType.IsNotNull:
					where = FieldName + " is not null ";
					break;
				case MessageQueryAttributeQueryType.IsNull:
					where = FieldName + " is null ";
					break;
				case MessageQueryAttributeQueryType.EqualsToOtherField:
					where = string.Format("{0} = {1}", FieldName, value);
					break;
			}
			return where;
		}

		/// <summary>
		/// Apply all of the values which reside within this object to the sql command that is passed in.
		/// </summary>
		/// <param name="command">The command to apply the values to.</param>
		public override void ApplyValuesToCommand(SqlCommand command)
		{
			// IsNotNull, IsNull and EqualsToOtherField leave the command untouched.
			switch (ConditionType)
			{
				case MessageQueryAttributeQueryType.IsNotNull:
				case MessageQueryAttributeQueryType.IsNull:
				case MessageQueryAttributeQueryType.EqualsToOtherField:
					return;
			}
			bool exists = false;
			// An existing parameter with this name, e.g. from applying the same condition twice,
			// has its value replaced instead of getting a second entry, keeping one parameter per
			// name.
			foreach (SqlParameter p in command.Parameters)
			{
				if (p.ParameterName == ParamName)
				{
					exists = true;
					p.Value = DbHelper.GetDbParamValue(Value);
					if (ConditionType == MessageQueryAttributeQueryType.Contains ||
						ConditionType == MessageQueryAttributeQueryType.ContainsWithoutCase)
					{
						// "bob" becomes "%bob%"; a null value, stored as DBNull whose ToString is
						// empty, becomes "%%".
						p.Value = string.Format("%{0}%", p.Value);
					}
					break;
				}
			}
			if (!exists)
			{
				object o = DbHelper.GetDbParamValue(Value);
				if (ConditionType == MessageQueryAttributeQueryType.Contains ||
					ConditionType == MessageQueryAttributeQueryType.ContainsWithoutCase)
				{
					o = string.Format("%{0}%", o);
				}
				// ParamName already holds only characters that BuildParameter keeps, so the name
				// passes through unchanged.
				SqlParameter pVal = DbHelper.BuildParameter(ParamName, o);
				command.Parameters.Add(pVal);

			}
		}

	}

	/// <summary>
	/// Both field names go into the text unchanged, with no bracketing or parameters.
	/// </summary>
	[Serializable]
	public class FieldToFieldWhereCondition : WhereCondition
	{
		private string firstFieldName;
		private string secondFieldName;
		private MessageQueryAttributeQueryType conditionType;

		#region Constructors
		private FieldToFieldWhereCondition()
		{
		}
		/// <summary>
		/// The base constructor for this class.
		/// </summary>
		/// <param name="firstFieldName">The first field for this condition.</param>
		/// <param name="secondFieldName">The field to compare the first field with.</param>
		/// <param name="conditionType">The condition type to use for this condition.</param>
		public FieldToFieldWhereCondition(string firstFieldName,string secondFieldName, 
								   MessageQueryAttributeQueryType conditionType)
		{
			this.firstFieldName = firstFieldName;
			this.secondFieldName = secondFieldName;
			this.conditionType = conditionType;
		}
		#endregion

		#region Properties

		public string FirstFieldName
		{
			get { return firstFieldName; }
			set { firstFieldName = value; }
		}

		public string SecondFieldName
		{
			get { return secondFieldName; }
			set { secondFieldName = value; }
		}

		public MessageQueryAttributeQueryType ConditionType
		{
			get { return conditionType; }
		}

		#endregion

		/// <summary>
		/// Get the where string for this where condition.
		/// </summary>
		/// <returns>A where string ahering to all below specifications.</returns>
		public override string GetWhereString()
		{
			return GetWhereString(false);
		}

		/// <summary>
		/// isFormatted has no effect because there are no values; any type not handled, such as
		/// Contains, gives an empty string.
		/// </summary>
		public override string GetWhereString(bool isFormatted)
		{
			string where = "";
			switch (ConditionType)
			{
				case MessageQueryAttributeQueryType.Equals:
					where = FirstFieldName + " = " + SecondFieldName;
					break;
				case MessageQueryAttributeQueryType.EqualsWithoutCase:
					where = FirstFieldName + " like " + SecondFieldName;
					break;
				case MessageQueryAttributeQueryType.DoesNotEqual:
					where = FirstFieldName + " != " + SecondFieldName;
					break;
				case MessageQueryAttributeQueryType.GreaterThanOrEqualTo:
					where = FirstFieldName + " >= " + SecondFieldName;
					break;
				case MessageQueryAttributeQueryType.LessThanOrEqualTo:
					where = FirstFieldName + " <= " + SecondFieldName;
					break;
				case MessageQueryAttributeQueryType.GreaterThan:
					where = FirstFieldName + " > " + SecondFieldName;
					break;
				case MessageQueryAttributeQueryType.LessThan:
					where = FirstFieldName + " < " + SecondFieldName;
					break;
			}
			return where;
		}

		/// <summary>
		/// Adds nothing, because the text names only columns.
		/// </summary>
		public override void ApplyValuesToCommand(SqlCommand command)
		{
		}

	}

	/// <summary>
	/// A where condition which contains literal SQL keywords.
	/// NOTE: This condition is in no way SQL secured!!!
	/// </summary>
	[Serializable]
	public class LiteralWhereCondition : WhereCondition
	{
		#region Properties

		public string WhereClause
		{
			get { return whereClause; }
			set { whereClause = value; }
		}

		#endregion

		#region Internal fields

		/// <summary>
		/// Returned as-is by both GetWhereString overloads, so any values must already be written
		/// into the text.
		/// </summary>
		private string whereClause;

		#endregion

		#region Constructors
		private LiteralWhereCondition()
		{
		}

		/// <summary>
		/// The base constructor for this LiteralWhereCondition class.
		/// </summary>
		/// <param name="whereClause">The where string to use.</param>
		public LiteralWhereCondition(string whereClause)
		{
			this.whereClause = whereClause;
		}
		#endregion

		#region WhereCondition Implementation

		/// <summary>
		/// Get the where string for this literal where condition.
		/// </summary>
		/// <returns>A where string which is compiled of the string passed into the constructor.</returns>
		public override string GetWhereString()
		{
			return whereClause;
		}

		public override string GetWhereString(bool isFormatted)
		{
			return whereClause;
		}

		/// <summary>
		/// Since all of the values are literally assigned into the where clause for this string, we do not add any fields to
		/// the sql command.
		/// </summary>
		/// <param name="command">The command to apply (ignore) values to.</param>
		public override void ApplyValuesToCommand(SqlCommand command)
		{

		}
		#endregion
	}
	[Serializable]
	public class FieldInListCondition : WhereCondition
	{
		#region Internal fields
		private string fieldName;
		/// <summary>
		/// The list can be changed after construction, and each call uses its count at that moment.
		/// Values must be in place before rendering and applying, or placeholders and parameters
		/// won't match.
		/// </summary>
		private ArrayList values = new ArrayList();
		#endregion

		#region Constructors
		public FieldInListCondition(string fieldName)
		{
			this.fieldName = fieldName;
		}
		#endregion

		#region Properties
		public ArrayList Values
		{
			get { return values; }
		}

		public string FieldName
		{
			get { return fieldName; }
			set { fieldName = value; }
		}
		#endregion

		private string GetUniqueParamPrefix()
			{
				string full = "@"  + DbHelper.RemoveUnsupportedCharsFromParemeterName(fieldName);
				return full + "_value_";
			}

		#region WhereCondition Implementation
		/// <summary>
		/// Get the where string for this where condition.
		/// </summary>
		/// <returns>A where string ahering to all below specifications.</returns>
		public override string GetWhereString()
		{
			return GetWhereString(false);
		}

		public override string GetWhereString(bool isFormatted)
		{
			string[] o = new string[values.Count];
			string uniqueStream = GetUniqueParamPrefix();
			for (int i = 0; i < o.Length; i++)
			{
				o[i] = uniqueStream + i;
			}
			string str = FieldName + " in (" + string.Join(", ", o) + ") ";
			return str;
		}

		/// <summary>
		/// Indexes match those in GetWhereString. Parameters are added without checking for
		/// existing ones of the same name.
		/// </summary>
		public override void ApplyValuesToCommand(SqlCommand command)
		{
			string uniqueStream = GetUniqueParamPrefix();
			for (int i = 0; i < values.Count; i++)
			{
				SqlParameter p = DbHelper.BuildParameter(uniqueStream + i, DbHelper.GetDbParamValue(values[i]));
				command.Parameters.Add(p);
			}
		}
		#endregion
	}

	[Serializable]
	public class FieldSetValue
	{
		private string fieldName;
		private object value;
		private IRelationalMappingFieldConverter overrideConverter;

		public FieldSetValue()
		{
		}

		public FieldSetValue(string fieldName, object value)
		{
			this.fieldName = fieldName;
			this.value = value;
		}

		public FieldSetValue(string fieldName, object value, IRelationalMappingFieldConverter overrideConverter)
		{
			this.fieldName = fieldName;
			this.value = value;
			this.overrideConverter = overrideConverter;
		}

		#region Properties

		public string FieldName
		{
			get { return fieldName; }
			set { fieldName = value; }
		}

		public object Value
		{
			get { return value; }
			set { this.value = value; }
		}
		#endregion

		public string GetAssignmentString()
		{
			return GetFieldName() + " = " + GetFieldParameterName();
		}

		public string GetFieldName()
		{
			return string.Format("[{0}]", FieldName);
		}

		public string GetFieldParameterName()
		{
			return "@" + FieldName;
		}

		public void ApplyValuesToCommand(SqlCommand command)
		{
			bool exists = false;
			foreach (SqlParameter p in command.Parameters)
			{
				if (p.ParameterName == GetFieldParameterName())
				{
					exists = true;
					p.Value = DbHelper.GetDbParamValue(Value);
					break;
				}
			}
			if (!exists)
			{
				SqlParameter p = DbHelper.BuildParameter(GetFieldParameterName(), DbHelper.GetDbParamValue(Value));
				command.Parameters.Add(p);
			}
		}
	}

	/// <summary>
	/// CompareTo orders statements by ExecutionOrdinal, so a list of them can be sorted into run
	/// order.
	/// </summary>
	public abstract class BaseNoReturnSql : AbstractValidationObject, NoReturnSqlStatement, IComparable
	{

		#region Implementation of NoReturnSqlStatement

		private int executionOrdinal = 0;
		public int ExecutionOrdinal
		{
			get { return executionOrdinal; }
			set { executionOrdinal = value; }
		}

		public abstract int Execute(SqlConnection conn);

		public abstract int Execute(SqlConnection conn, SqlTransaction tr);

		#endregion
		public abstract string GetSql();
		/// <summary>
		/// Objects that aren't NoReturnSqlStatement, including null, compare as equal.
		/// </summary>
		public int CompareTo(object obj)
		{
			if (obj is NoReturnSqlStatement)
			{
				return ExecutionOrdinal.CompareTo((obj as NoReturnSqlStatement).ExecutionOrdinal);
			}
			else
			{
				return 0;
			}
		}

	}

	/// <summary>
	/// Runs raw SQL text either as a non-query or as a result set; it never attaches parameters.
	/// </summary>
	[Serializable]
	public class SqlStatementCommand : BaseNoReturnSql, ReturnSetSQLStatement
	{

		public SqlStatementCommand()
		{
		}

		public SqlStatementCommand(string statement)
		{
			this.statement = statement;
		}

		/// <summary>
		/// Has no validation rules and returns null.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			return null;
		}

		private string statement;

		public string Statement
		{
			get { return statement; }
			set { statement = value; }
		}

		/// <summary>
		/// Runs the full query and counts the rows of the first table; a statement that returns no
		/// result set makes Tables[0] throw.
		/// </summary>
		public int GetQueryCount(System.Data.SqlClient.SqlConnection conn)
		{
			return FillResult(conn).Tables[0].Rows.Count;
		}

		private int maxResultSetSize = -1;
		public int MaxResultSetSize
		{
			get { return maxResultSetSize; }
			set { maxResultSetSize = value; }
		}


		/// <summary>
		/// The reader is returned open and the caller must close it.
		/// </summary>
		public SqlDataReader GetQueryResult(SqlConnection conn)
		{
			SqlCommand c = new SqlCommand();
			c.Connection = conn;
			c.CommandType = CommandType.Text;
			c.CommandText = GetSql();
			return c.ExecuteReader();
		}

		/// <summary>
		/// SqlDataAdapter.Fill opens a closed connection for the call and closes it again.
		/// </summary>
		public DataSet FillResult(SqlConnection conn)
		{
			DataSet ds = new DataSet();
			SqlDataAdapter da = new SqlDataAdapter();
			SqlCommand c = new SqlCommand();
			c.Connection = conn;
			c.CommandType = CommandType.Text;
			c.CommandText = GetSql();
			da.SelectCommand = c;
			da.Fill(ds);
			return ds;
		}

		#region SqlStatement Implementation

		public override string GetSql()
		{
			return statement;
		}

		#endregion

		#region NoReturnSqlStatementImplementation

		public override int Execute(SqlConnection conn)
		{
			return Execute(conn, null);
		}

		/// <summary>
		/// The transaction is optional, but when given it must belong to conn. Returns
		/// ExecuteNonQuery's affected-row count.
		/// </summary>
		public override int Execute(SqlConnection conn, SqlTransaction tr)
		{
			SqlCommand c = new SqlCommand(statement);
			c.Connection = conn;
			if (tr != null)
				c.Transaction = tr;
			return c.ExecuteNonQuery();
		}

		#endregion

	}

	[Serializable]
	public class SimpleSelectStatement : AbstractValidationObject, ReturnSetSQLStatement
	{
		#region Internal Fields
		/// <summary>
		/// Table and field names are inserted into the text as given, without DbHelper bracketing.
		/// </summary>
		protected string tableName;
		protected List<string> fields = new List<string>();
		protected List<AbstractWhereSet> whereSets = new List<AbstractWhereSet>();

		public bool Distinct = false;
		private int? top;
		public int? Top
		{
			get { return top; }
			set
			{
				// Negative values throw, zero is accepted, and null removes the top clause.
				if (value.HasValue && value.Value < 0)
				{
					throw new InvalidOperationException("Top clause can not be less than zero.");
				}
				top = value;
			}
		}
		#endregion

		#region Constructors
		private SimpleSelectStatement()
		{
		}

		public SimpleSelectStatement(string tableName)
		{
			this.tableName = tableName;
		}

		/// <summary>
		/// Null or empty inputs are ignored, leaving all columns and no where clause.
		/// </summary>
		public SimpleSelectStatement(string tableName, AbstractWhereSet[] whereSets, List<string> fields) : this(tableName)
		{
			if (whereSets != null && whereSets.Length > 0)
				this.whereSets.AddRange(whereSets);

			if (fields != null && fields.Count > 0)
				this.fields.AddRange(fields);
		}
		#endregion

		#region Properties
		public string TableName
		{
			get { return tableName; }
		}

		public List<string> Fields
		{
			get { return fields; }
		}

		public List<AbstractWhereSet> WhereSets
		{
			get { return whereSets; }
		}
		#endregion

		protected override InvalidReason[] RunValidation()
		{
			return null;
		}

		#region Sql statement

		/// <summary>
		/// Uses the same where text and values as GetSql but selects count(*), ignoring Distinct,
		/// Top and the order settings.
		/// </summary>
		public virtual int GetQueryCount(SqlConnection conn)
		{
			//Compose where clause
			string where = DbHelper.GetWhereString(whereSets.ToArray(), true);

			SqlCommand c = new SqlCommand("select count(*) from " + tableName + where);
			foreach (AbstractWhereSet whereSet in whereSets)
			{
				// Null sets are skipped when applying values.
				if (whereSet != null)
					whereSet.ApplyValuesToCommand(c);
			}
			c.Connection = conn;
			int count = (int) c.ExecuteScalar();
			return count;
		}

		#endregion

		private string orderByField;
		public string OrderByField
		{
			get { return orderByField; }
			set { orderByField = value; }
		}

		private MessageExchangeOrder order = MessageExchangeOrder.Ascending;
		public MessageExchangeOrder Order
		{
			get { return order; }
			set { order = value; }
		}

		private int maxResultSetSize = -1;
		public int MaxResultSetSize
		{
			get { return maxResultSetSize; }
			set { maxResultSetSize = value; }
		}

		#region ReturnSetSQLStatement Implementation

		/// <summary>
		/// The text from GetSql and the values applied here come from the same where-set instances,
		/// so the fixed parameter names match.
		/// </summary>
		public virtual SqlDataReader GetQueryResult(SqlConnection conn)
		{
			SqlCommand c = new SqlCommand();
			c.Connection = conn;
			c.CommandType = CommandType.Text;
			c.CommandText = GetSql();
			foreach (AbstractWhereSet whereSet in whereSets)
			{
				if (whereSet != null)
					whereSet.ApplyValuesToCommand(c);
			}
			return c.ExecuteReader();
		}

		public virtual DataSet FillResult(SqlConnection conn)
		{
			DataSet ds = new DataSet();
			SqlDataAdapter da = new SqlDataAdapter();
			SqlCommand c = new SqlCommand();
			c.Connection = conn;
			c.CommandType = CommandType.Text;
			c.CommandText = GetSql();
			foreach (AbstractWhereSet whereSet in whereSets)
			{
				if (whereSet != null)
					whereSet.ApplyValuesToCommand(c);
			}
			da.SelectCommand = c;
			da.Fill(ds);
			return ds;
		}

		#region SqlStatement Implementation

		public virtual string GetSql()
		{
			string response = string.Empty;
			//Compose where clause
			string where = DbHelper.GetWhereString(whereSets.ToArray(), true);


			// Distinct, Top 10, fields Id and Name, table Orders, no where sets, OrderByField
			// "Date" and Decending give "select  distinct  top 10 Id, Name from Orders order by
			// [Date] DESC".
			string dist = Distinct ? " distinct " : string.Empty;
			string top = Top.HasValue ? string.Format(" top {0} ", Top.Value) : "";
			if (fields.Count == 0)
			{
				response = "select " + dist + top + "* from " + tableName + where;
			}
			else
			{
				response = "select " + dist + top + string.Join(", ", fields.ToArray()) + " from " + tableName + where;
			}
			if (!string.IsNullOrEmpty(orderByField))
			{
				// The column is bracketed with any ] doubled, so "a]b" becomes "[a]]b]" and is
				// read as one identifier.
				response += " order by [" + orderByField.Replace("]", "]]") + "]";
				if (order == MessageExchangeOrder.Decending)
				{
					response += " DESC";
				}
			}
			return response;
		}

		#endregion

		#endregion
	}
	#endregion
}
