/*
 * Represents one comparison for a SQL WHERE clause on a single field. GetWhereString produces the
 * clause text, either with the condition's parameter name as a placeholder or, when formatted,
 * with the value written in through GetSqlValue. ApplyValuesToCommand then supplies the
 * placeholder's value on a SqlCommand. The two must agree on the operator: only the plain
 * comparison operators use a parameter, while the existence, null and other-field operators put
 * everything into the text.
 */
using System;
using System.Data.SqlClient;

namespace JalteZa.Core.Messaging.Implementations
{
	[Serializable]
	public class SqlWhereCondition : WhereCondition
	{
		private readonly string fieldName;
		private readonly string paramName;
		private readonly SqlOperatorType conditionType;
		private readonly Object value;

		/// <summary>
		/// Leaves field, parameter name and value null; the fields are readonly, so nothing in this
		/// class can set them later.
		/// </summary>
		public SqlWhereCondition()
		{
		}

		public SqlWhereCondition(string fieldName, SqlOperatorType conditionType, Object value)
		{
			this.fieldName = fieldName;
			this.conditionType = conditionType;
			this.value = value;
			// The parameter name is derived once from the field name with a fresh sequence number,
			// so two conditions on the same field get different parameter names.
			this.paramName = this.GetParameterName(this.fieldName);
		}
        /// <summary>
        /// Suited to operators that take no value, such as IsNull or Exists.
        /// </summary>
        public SqlWhereCondition(string fieldName, SqlOperatorType conditionType):this(fieldName,conditionType,null)
        {
        }

		public string FieldName { get { return this.fieldName; } }
		public string ParamName { get { return this.paramName; } }
		public SqlOperatorType ConditionType { get { return this.conditionType; } }
		public Object Value { get { return this.value; } }

		#region WhereCondition Members
	
		public override string GetWhereString()
		{
			return this.GetWhereString(false);
		}
		public override string GetWhereString(bool isFormatted)
		{
			string returnval = "";

			// An operator not listed here yields an empty string.
			switch (this.ConditionType)
			{
				case SqlOperatorType.Equals:
					// Example: field "Status" and value 3 give "Status = " plus the parameter
					// name, or "Status = " plus GetSqlValue(3) when formatted.
					returnval = this.FieldName + " = " + (isFormatted ? this.GetSqlValue(Value) : this.ParamName);
					break;
                case SqlOperatorType.EqualsWithoutCase:
                    returnval = this.FieldName + " like " + (isFormatted ? this.GetSqlValue(Value) : this.ParamName);
                    break;
                case SqlOperatorType.DoesNotEqualWithoutCase:
                    returnval = this.FieldName + " not like " + (isFormatted ? this.GetSqlValue(Value) : this.ParamName);
                    break;
				case SqlOperatorType.DoesNotEqual:
					returnval = this.FieldName + " != " + (isFormatted ? this.GetSqlValue(Value) : this.ParamName);
					break;
				case SqlOperatorType.GreaterThanOrEqualTo:
					returnval = this.FieldName + " >= " + (isFormatted ? this.GetSqlValue(Value) : this.ParamName);
					break;
				case SqlOperatorType.LessThanOrEqualTo:
					returnval = this.FieldName + " <= " + (isFormatted ? this.GetSqlValue(Value) : this.ParamName);
					break;
				case SqlOperatorType.GreaterThan:
					returnval = this.FieldName + " > " + (isFormatted ? this.GetSqlValue(Value) : this.ParamName);
					break;
				case SqlOperatorType.LessThan:
					returnval = this.FieldName + " < " + (isFormatted ? this.GetSqlValue(Value) : this.ParamName);
					break;
				// Here FieldName itself is wrapped, so it must hold the whole subquery; Value is
				// ignored.
				case SqlOperatorType.Exists:
					returnval = "exists (" + this.FieldName + ")";
                    break;
                case SqlOperatorType.DoesNotExist:
                    returnval = "not exists (" + this.FieldName + ")";
                    break;
                case SqlOperatorType.IsNotNull:
                    // The null tests take no value and end with a trailing space.
                    returnval = this.FieldName + " is not null ";
                    break;
                case SqlOperatorType.IsNull:
                    returnval = this.FieldName + " is null ";
					break;
                case SqlOperatorType.EqualsToOtherField:
                    // Value is inserted as raw text, not as a parameter, so it must be the other
                    // column's name: field "a.Qty" and value "b.Qty" give "a.Qty = b.Qty".
                    returnval=string.Format("{0} = {1}",FieldName, value);
                    break;
                case SqlOperatorType.DoesNotEqualToOtherField:
                    returnval = string.Format("{0} != {1}", FieldName, value);
                    break;
                case SqlOperatorType.GreaterThanOtherField:
					returnval = string.Format("{0} > {1}", FieldName, value);
                    break;
                case SqlOperatorType.GreaterThanOrEqualsToOtherField:
					returnval = string.Format("{0} >= {1}", FieldName, value);
                    break;
                case SqlOperatorType.LessThanOtherField:
					returnval = string.Format("{0} < {1}", FieldName, value);
                    break;
                case SqlOperatorType.LessThanOrEqualsToOtherField:
					returnval = string.Format("{0} <= {1}", FieldName, value);
                    break;
			}

			return returnval;
		}
        public override void ApplyValuesToCommand(SqlCommand command)
        {
            // These cases match the operators that put no placeholder into the where string, so no
            // parameter is added for them.
            switch (this.ConditionType)
            {
                case SqlOperatorType.Exists:break;
                case SqlOperatorType.DoesNotExist:break;
                case SqlOperatorType.IsNotNull:break;
                case SqlOperatorType.IsNull:break;
                case SqlOperatorType.EqualsToOtherField:break;
                case SqlOperatorType.DoesNotEqualToOtherField: break;
                case SqlOperatorType.GreaterThanOtherField: break;
                case SqlOperatorType.GreaterThanOrEqualsToOtherField: break;
                case SqlOperatorType.LessThanOtherField: break;
                case SqlOperatorType.LessThanOrEqualsToOtherField: break;
                // Every other operator gets a parameter named ParamName holding the value passed
                // through DbHelper.GetDbParamValue.
                default:
					bool foundParam = false;
                    foreach (System.Data.SqlClient.SqlParameter param in command.Parameters)
                    {
						// An existing parameter with the same name (this condition applied before)
						// is overwritten rather than added twice.
						if (param.ParameterName == ParamName)
						{
							foundParam = true;
							param.Value = DbHelper.GetDbParamValue(this.Value);
							break;
						}
					}
					if (!foundParam)
					{
						SqlParameter sp = DbHelper.BuildParameter(ParamName, DbHelper.GetDbParamValue(Value));
						command.Parameters.Add(sp);
					}
					break;
			}
		}
		#endregion

		/// <summary>
		/// Delegates naming to DbHelper; it is called once per instance, from the constructor.
		/// </summary>
		private string GetParameterName(string name)
		{
			return DbHelper.GetParameterName(name);
		}

    }
}
