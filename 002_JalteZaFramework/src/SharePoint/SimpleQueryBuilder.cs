using System;
using System.Collections.Generic;
using System.Xml;

namespace JalteZa.Framework.SharePoint
{
    #region Query builder

    /// <summary>
    /// This class builds CAML query compatible with Microsoft Sharepoint CAML 
    /// syntax.
    /// </summary>
    public class SimpleQueryBuilder
    {
        #region Private members
        private QueryLogicOperator _logicOperator;

        /// <summary>
        /// Holds list of Where Conditions available in the query
        /// </summary>
        private List<WhereCondition> _whereConditions =
            new List<WhereCondition>();
        #endregion

        #region Properties

        /// <summary>
        /// Get/Set LogicOperator of the query
        /// </summary>
        public QueryLogicOperator LogicOperator
        {
            get { return _logicOperator; }
            set { _logicOperator = value; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Add new Where Condition to the query
        /// </summary>
        /// <param name="whereCondition">The Where Condition to add</param>
        public void AddWhereCondition(WhereCondition whereCondition)
        {
            // Copies the fields into a new instance, so later changes to the caller's object do
            // not affect the query; a null argument throws NullReferenceException here.
            AddWhereCondition(whereCondition.Condition, whereCondition.FieldName, whereCondition.FieldType, whereCondition.Value);
        }

        /// <summary>
        /// Add new Where Condition to the query
        /// </summary>
        /// <param name="condition">Where condition</param>
        /// <param name="fieldName">The Field Name</param>
        /// <param name="fieldType">The Field Type</param>
        /// <param name="value">Field Value</param>
        public void AddWhereCondition(QueryWhereCondition condition, string fieldName,
            string fieldType, string value)
        {
            // Create new Where Condition and initialize it
            WhereCondition _whereCondition = new WhereCondition();
            _whereCondition.Condition = condition;
            _whereCondition.FieldName = fieldName;
            _whereCondition.FieldType = fieldType;
            _whereCondition.Value = value;

            // Add new Where Condition in the list of Where Conditions
            _whereConditions.Add(_whereCondition);
        }

        /// <summary>
        /// BuildQuery CAML query on the basis of LogicOperator properties and
        /// WhereConditions.
        /// </summary>
        /// <returns>Generated CAML query element</returns>
        public XmlElement BuildQuery()
        {
            XmlDocument xmlDocument = new XmlDocument();
            // Every element is created by a fresh XmlDocument that is never returned, so the
            // caller must use ImportNode before inserting the result into another document.
            XmlElement queryElement = xmlDocument.CreateElement("Query");
            XmlElement whereElement = xmlDocument.CreateElement("Where");

            // With no conditions this takes the else branch and emits an empty And or Or element
            // inside Where, rather than throwing.
            if (_whereConditions.Count == 1)
            {
                // There is just one Where condition so 
                // do not put it in Logic operator (And/Or) element
                whereElement.AppendChild(BuildCondition(_whereConditions[0], xmlDocument));
            }
            else
            {
                // There are more than one Where conditions so 
                // put these in Logic operator (And/Or) element
                XmlElement logicOperatorElement = null;
                // Any value other than And yields Or, so a default or unexpected operator value
                // joins the conditions with Or.
                if (LogicOperator == QueryLogicOperator.And)
                    logicOperatorElement = xmlDocument.CreateElement("And");
                else
                    logicOperatorElement = xmlDocument.CreateElement("Or");

                whereElement.AppendChild(logicOperatorElement);

                // Iterate through each condition and add it in logicOperator
                for (int i = 0; i < _whereConditions.Count; i++)
                {
                    // Conditions stay in the order they were added. CAML And/Or take exactly two
                    // children, so from the third condition on the second child is a nested
                    // element of the same operator: And(c1, And(c2, c3)).
                    if (logicOperatorElement.ChildNodes.Count == 1 && i < _whereConditions.Count - 1)
                    {
                        XmlElement nestedElement = xmlDocument.CreateElement(logicOperatorElement.Name);
                        logicOperatorElement.AppendChild(nestedElement);
                        logicOperatorElement = nestedElement;
                    }
                    logicOperatorElement.AppendChild(BuildCondition(_whereConditions[i], xmlDocument));
                }
            }
            queryElement.AppendChild(whereElement);
            return queryElement;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Build where condition elements from the selected WhereCondition
        /// </summary>
        /// <param name="condition">Where Condition</param>
        /// <param name="xmlDocument">XmlDocument</param>
        /// <returns>Where Condition XmlElement</returns>
        private XmlElement BuildCondition(WhereCondition condition,
            XmlDocument xmlDocument)
        {
            // IsNull and IsNotNull take only a FieldRef; every other operator also needs a Value
            // element carrying a Type attribute.
            bool generateValueElement = true;
            XmlElement whereElement = null;
            switch (condition.Condition)
            {
                case QueryWhereCondition.BeginsWith:
                    whereElement = xmlDocument.CreateElement("BeginsWith");
                    break;
                case QueryWhereCondition.Contains:
                    whereElement = xmlDocument.CreateElement("Contains");
                    break;
                case QueryWhereCondition.EqualTo:
                    whereElement = xmlDocument.CreateElement("Eq");
                    break;
                case QueryWhereCondition.NotEqualTo:
                    whereElement = xmlDocument.CreateElement("Neq");
                    break;
                case QueryWhereCondition.GreaterThan:
                    whereElement = xmlDocument.CreateElement("Gt");
                    break;
                case QueryWhereCondition.LessThan:
                    whereElement = xmlDocument.CreateElement("Lt");
                    break;
                case QueryWhereCondition.IsNull:
                    whereElement = xmlDocument.CreateElement("IsNull");
                    generateValueElement = false;
                    break;
                case QueryWhereCondition.IsNotNull:
                    whereElement = xmlDocument.CreateElement("IsNotNull");
                    generateValueElement = false;
                    break;
                default:
                    // Any enum value without a case, including one cast from an unlisted integer,
                    // is rejected here.
                    throw new ArgumentException("Condition not supported " +
                        Enum.GetName(typeof(QueryWhereCondition), condition.Condition));
            }

            if (generateValueElement)
            {
                // FieldName is checked before Value and FieldType, so when several are null the
                // error names FieldRef first.
                if (condition.FieldName == null)
                    throw new ArgumentException("Name cannot be null for element 'FieldRef'");
                XmlElement fieldRefElement = xmlDocument.CreateElement("FieldRef");
                XmlAttribute fieldRefAttribute = xmlDocument.CreateAttribute("Name");
                fieldRefAttribute.Value = condition.FieldName;
                fieldRefElement.Attributes.Append(fieldRefAttribute);
                whereElement.AppendChild(fieldRefElement);

                // An empty string passes this check and produces an empty Value element; only null
                // is rejected.
                if (condition.Value == null)
                    throw new ArgumentException("value cannot be null for element '"
                        + whereElement.Name + "'");
                if (condition.FieldType == null)
                    throw new ArgumentException("Type cannot be null for element 'Value'");

                XmlElement valueElement = xmlDocument.CreateElement("Value");
                XmlAttribute valueAttribute = xmlDocument.CreateAttribute("Type");
                // InnerText escapes markup, so a value containing < or & is stored as text and
                // does not add nodes.
                valueElement.InnerText = condition.Value;

                valueAttribute.Value = condition.FieldType;
                valueElement.Attributes.Append(valueAttribute);

                whereElement.AppendChild(valueElement);
            }
            else
            {
                // Null operators still need the field name; Value and FieldType are ignored here
                // and may be null.
                if (condition.FieldName == null)
                    throw new ArgumentException("Name cannot be null for element 'FieldRef'");
                XmlElement fieldRefElement = xmlDocument.CreateElement("FieldRef");
                XmlAttribute fieldRefAttribute = xmlDocument.CreateAttribute("Name");
                fieldRefAttribute.Value = condition.FieldName;
                fieldRefElement.Attributes.Append(fieldRefAttribute);
                whereElement.AppendChild(fieldRefElement);
            }
            return whereElement;
        }

        #endregion
        /// <summary>
        /// Represents WhereCondition clause of the query.
        /// </summary>
        public class WhereCondition
        {
            private QueryWhereCondition _condition;
            private string _fieldName;
            private string _fieldType;
            private string _value;


            /// <summary>
            /// Get/Set WhereCondition
            /// </summary>
            public QueryWhereCondition Condition
            {
                get { return _condition; }
                set { _condition = value; }
            }
            /// <summary>
            /// Get/Set FieldName
            /// </summary>
            public string FieldName
            {
                get { return _fieldName; }
                set { _fieldName = value; }
            }
            /// <summary>
            /// Get/Set FieldType
            /// </summary>
            public string FieldType
            {
                get { return _fieldType; }
                set { _fieldType = value; }
            }
            /// <summary>
            /// Get/Set FieldValue
            /// </summary>
            public string Value
            {
                get { return _value; }
                set { _value = value; }
            }
        }
    }
    #endregion
}
