/*
 * Represents one comparison in a search filter (a left column, an operator built from combinable
 * flags, and a right value) and turns it into an SQL condition fragment. BuildQuery validates the
 * parts and picks a format template from the operator. It then asks the data-access layer from
 * DALFactory for quoted names and parameter objects. A literal value becomes a parameter appended
 * to the caller's list, a ColumnInfo value becomes a column reference, and each table that
 * qualifies a column is added once to the caller's table list. Properties can be changed freely,
 * because nothing is checked until BuildQuery runs.
 */
using System;
using System.Data;
using System.Collections.Specialized;

namespace JalteZa.Framework.DataLayer
{
    public sealed class SearchCriteriaInfo
    {
        private ColumnInfo columnInfo = null;
        /// <summary>
        /// None is rejected by BuildQuery, so a criterion made with the parameterless constructor
        /// must have Operator set before use.
        /// </summary>
        private SearchCriteriaInfoOperator @operator = SearchCriteriaInfoOperator.None;
        /// <summary>
        /// Either a literal that is bound as a parameter, or a ColumnInfo that makes this a
        /// column-to-column comparison.
        /// </summary>
        private object value = null;

        #region Constructor

        public SearchCriteriaInfo()
        {
        }

        public SearchCriteriaInfo(ColumnInfo columnInfo, SearchCriteriaInfoOperator @operator, object value)
        {
            this.columnInfo = columnInfo;
            this.value = value;
            this.@operator = @operator;
        }

        #endregion Constructor

        #region Public Properties

        public ColumnInfo ColumnInfo
        {
            get
            {
                return this.columnInfo;
            }
            set
            {
                this.columnInfo = value;
            }
        }

        public SearchCriteriaInfoOperator Operator
        {
            get
            {
                return this.@operator;
            }
            set
            {
                this.@operator = value;
            }
        }

        public object Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }

        #endregion Public Properties

        #region Internal Methods

        /// <summary>
        /// Returns one condition string. As side effects it may append one parameter to
        /// parameterList and up to two table names to tableList, so both collections should be the
        /// ones used for the rest of the same query.
        /// </summary>
        internal string BuildQuery(DataParameterList parameterList, StringCollection tableList)
        {
            if (this.@operator == SearchCriteriaInfoOperator.None)
            {
                throw new DataLayerException("Invalid search criteria operator.");
            }

            // The left column needs a name and a type, and the type is what CreateParameter uses
            // for a literal right side.
            if (this.columnInfo == null || this.columnInfo.Type == null || this.columnInfo.ColumnName == null || this.columnInfo.ColumnName.Length == 0)
            {
                throw new DataLayerException("Invalid search criteria (left side).");
            }

            string query = string.Empty;
            // Cleared for null tests, whose templates have no {1} slot and so need no parameter.
            bool addToParameters = true;

            switch (this.@operator)
            {
                case SearchCriteriaInfoOperator.Equal:
                case SearchCriteriaInfoOperator.Like:

                    // Comparing to null needs SQL's is null, since = null matches no rows; the
                    // right operand stays empty and is never used by this template.
                    if (this.columnInfo.IsNull(this.value))
                    {
                        query = "{0} is null";
                        addToParameters = false;
                    }
                    else
                    {
                        query = "{0} " + ((this.@operator == SearchCriteriaInfoOperator.Equal)?"=":"like") + " {1}";
                    }
                    break;

                // These are the negated forms of Equal and Like.
                case SearchCriteriaInfoOperator.Equal | SearchCriteriaInfoOperator.Not:
                case SearchCriteriaInfoOperator.Not | SearchCriteriaInfoOperator.Like:
                    if (this.columnInfo.IsNull(this.value))
                    {
                        query = "{0} is not null";
                        addToParameters = false;
                    }
                    else
                    {
                        // The operator's lowest bit decides the text: set gives "!=", clear gives
                        // "not like"; only the two flag combinations of this case reach here.
                        query = "{0} " + (((byte)((byte)this.@operator & 1) != 0)?"!=":"not like") + " {1}";
                    }
                    break;

                // Ordering comparisons have no null form, so a null value raises an error instead
                // of becoming an is null test.
                case SearchCriteriaInfoOperator.GreaterThan:
                    if (this.columnInfo.IsNull(this.value))
                    {
                        throw new DataLayerException(JalteZa.Framework.Translation.Translate.This("Operator '{0}' can't be used with null value."), this.@operator);
                    }
                    query = "{0} > {1}";
                    break;

                // Not LowerThan is treated the same as Equal with GreaterThan, and both give >=.
                case SearchCriteriaInfoOperator.Equal | SearchCriteriaInfoOperator.GreaterThan:
                case SearchCriteriaInfoOperator.Not | SearchCriteriaInfoOperator.LowerThan:
                    if (this.columnInfo.IsNull(this.value))
                    {
                        throw new DataLayerException(JalteZa.Framework.Translation.Translate.This("Operator '{0}' can't be used with null value."), this.@operator);
                    }
                    query = "{0} >= {1}";
                    break;

                case SearchCriteriaInfoOperator.LowerThan:
                    if (this.columnInfo.IsNull(this.value))
                    {
                        throw new DataLayerException(JalteZa.Framework.Translation.Translate.This("Operator '{0}' can't be used with null value."), this.@operator);
                    }
                    query = "{0} < {1}";
                    break;

                // Likewise, Not GreaterThan and Equal with LowerThan both give <=.
                case SearchCriteriaInfoOperator.Not | SearchCriteriaInfoOperator.GreaterThan:
                case SearchCriteriaInfoOperator.Equal | SearchCriteriaInfoOperator.LowerThan:
                    if (this.columnInfo.IsNull(this.value))
                    {
                        throw new DataLayerException(JalteZa.Framework.Translation.Translate.This("Operator '{0}' can't be used with null value."), this.@operator);
                    }
                    query = "{0} <= {1}";
                    break;

                // Any other flag mix, such as Like with GreaterThan, is rejected.
                default:
                    throw new DataLayerException(JalteZa.Framework.Translation.Translate.This("Unknown operator combination: {0}"), this.@operator);
            }

            // The DAL supplies the database's quoting of names and its parameter naming.
            IDAL dal = DALFactory.GetDAL();

            string rightOperand = string.Empty;
            if (addToParameters && !(this.value is ColumnInfo))
            {
                string parameterName = dal.GetSQLParameterName(this.columnInfo.ColumnName);
                // The counter is static and shared, and it rises on every literal criterion, so
                // two criteria on the same column in one query get distinct names. For example, a
                // counter of 3 yields the column's parameter name plus "3" and leaves the counter
                // at 4.
                rightOperand = parameterName + DatabaseQuery.counter++.ToString();
                IDataParameter parameter = dal.CreateParameter(rightOperand, this.columnInfo.Type, this.value, this.columnInfo.NullValue);
                parameterList.Add(parameter);
            }
            else if (this.value is ColumnInfo)
            {
                // A ColumnInfo value is written as a column name, not bound as a parameter, and
                // its Type is not checked.
                ColumnInfo columnInfo = (ColumnInfo)this.value;
                if (columnInfo.ColumnName == null || columnInfo.ColumnName.Length == 0)
                {
                    throw new DataLayerException("Invalid search criteria (right side).");
                }
 
                // Without a table name the column is written unqualified and no table is recorded.
                if (columnInfo.TableName == null || columnInfo.TableName.Length == 0)
                {
                    rightOperand = dal.GetSQLFieldOrTableName(columnInfo.ColumnName);
                }
                else
                {
                    rightOperand = string.Format("{0}.{1}", dal.GetSQLFieldOrTableName(columnInfo.TableName), dal.GetSQLFieldOrTableName(columnInfo.ColumnName));

                    // The Contains check keeps each table name only once in the shared list.
                    if (!tableList.Contains(columnInfo.TableName))
                    {
                        tableList.Add(columnInfo.TableName);
                    }
                }
            }

            // The left column follows the same qualification and table-recording rule as a
            // right-side column.
            string leftOperand = string.Empty;
            if (this.columnInfo.TableName == null || this.columnInfo.TableName.Length == 0)
            {
                leftOperand = dal.GetSQLFieldOrTableName(this.columnInfo.ColumnName);
            }
            else
            {
                leftOperand = string.Format("{0}.{1}", dal.GetSQLFieldOrTableName(this.columnInfo.TableName), dal.GetSQLFieldOrTableName(this.columnInfo.ColumnName));

                if (!tableList.Contains(this.columnInfo.TableName))
                {
                    tableList.Add(this.columnInfo.TableName);
                }
            }

            // Fills {0} and {1}; for the is null and is not null templates, the {1} argument is
            // simply ignored.
            return string.Format(query, leftOperand, rightOperand);
        }

        #endregion Internal Methods
    }
}
