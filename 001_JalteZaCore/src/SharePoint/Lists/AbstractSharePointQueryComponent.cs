/*
 * Base for SharePoint components that query a list, where the chosen ListType is a class whose
 * properties, through field, usage and condition attributes, describe the query. FindProperties
 * reads those attributes into three name-keyed dictionaries. BuildQuery turns the properties
 * enabled on a query object into where conditions joined by one logic operator, and ParseResuls
 * turns the returned rows into Row objects. Changing ListType raises ListTypeChanged and calls
 * IsValid(true). The list type and the two logging flags are saved after the inherited connection
 * settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Xml;

using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.SharePoint;
using JalteZa.Framework.Utilities;

namespace JalteZa.Core.SharePoint.Lists
{
    public abstract class AbstractSharePointQueryComponent : AbstractSharePointListsComponent
    {
        protected bool _logQueryXML = false;
        protected bool _logQueryResultXML = false;

        protected Type _listType;
        #region ListType
        [PropertyIndex(0)]
        [NullValueRule]
        [DisplayName("List")]
        [Category("List")]
        [TypeConverter(typeof(SharePointQueryListTypeConverter))]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public Type ListType
        {
            get { return this._listType; }
            set
            {
                // The field is stored before OnListTypeChanged, so handlers already see the new
                // type.
                this._listType = value;
                this.OnListTypeChanged();
                this.IsValid(true);
            }
        }
        #endregion

        #region LogQueryXML
        [Category("Log XML")]
        public bool LogQueryXML
        {
            get
            {
                return _logQueryXML;
            }
            set
            {
                _logQueryXML = value;
            }
        }
        #endregion

        #region LogQueryResultXML
        [Category("Log XML")]
        public bool LogQueryResultXML
        {
            get
            {
                return this._logQueryResultXML;
            }
            set
            {
                this._logQueryResultXML = value;
            }
        }
        #endregion

        #region ListTypeChanged
        public event EventHandler ListTypeChanged;
        #endregion

        /// <summary>
        /// Expects the list items element to have an rs:data child. Only its child elements named
        /// z:row are parsed, so whitespace and other nodes are skipped; for example, three z:row
        /// elements give three Rows in document order.
        /// </summary>
        protected Row[] ParseResuls(XmlElement listitemsElement)
        {
            List<Row> result = new List<Row>();

            XmlElement dataElement = (XmlElement)listitemsElement["rs:data"];
            foreach (XmlNode row in dataElement.ChildNodes)
            {
                if (row is XmlElement && row.Name == "z:row")
                {                   
                    result.Add(SharePointUtilities.ParseRow((XmlElement)row));                    
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Adds one where condition per enabled usage property, in fieldsUsage key order. Every key
        /// in fieldsUsage must also be in fields and fieldsConditions, or the dictionary lookup
        /// throws. The condition comes from the condition property, the field type is passed as its
        /// enum member name, and the value is passed as the string returned by FieldValueToString.
        /// </summary>
        protected XmlElement BuildQuery(object listquery, QueryLogicOperator queryOperator, Dictionary<string, PropertyInfo> fields, Dictionary<string, PropertyInfo> fieldsUsage, Dictionary<string, PropertyInfo> fieldsConditions)
        {
            SimpleQueryBuilder builder = new SimpleQueryBuilder();
            builder.LogicOperator = queryOperator;
            SPFieldType fieldType;
            object value;
            string fieldname;
            QueryWhereCondition condition;
            foreach (string field in fieldsUsage.Keys)
            {
                if ((bool)fieldsUsage[field].GetValue(listquery, null))
                {
                    fieldType = this.GetFieldType(fields[field]).Value;
                    value = fields[field].GetValue(listquery, null);

                    fieldname = SharePointUtilities.FieldValueToString(value, fieldType);

                    condition = (QueryWhereCondition)fieldsConditions[field].GetValue(listquery, null);

                    builder.AddWhereCondition(condition, field, Enum.GetName(typeof(SPFieldType), fieldType), fieldname);
                }
            }
            
            return builder.BuildQuery();
        }

        /// <summary>
        /// Scans ListType's public properties, so ListType must be set first. One property can land
        /// in several dictionaries, and when two properties name the same field, the one seen later
        /// replaces the earlier entry.
        /// </summary>
        protected void FindProperties(Dictionary<string, PropertyInfo> fields, Dictionary<string, PropertyInfo> fieldsUsage, Dictionary<string, PropertyInfo> fieldsConditions)
        {
            PropertyInfo prop;
            string fieldName;
            foreach (PropertyInfo property in this.ListType.GetProperties())
            {
                prop = property;
                fieldName = this.GetFieldName(prop);
                if (fieldName != null)
                    fields[fieldName] = prop;

                fieldName = this.GetFieldUsageName(prop);
                if (fieldName != null)
                    fieldsUsage[fieldName] = prop;

                fieldName = this.GetFieldConditionName(prop);
                if (fieldName != null)
                    fieldsConditions[fieldName] = prop;
            }
        }

        /// <summary>
        /// Returns the Title of the type's SharePointQueryListAttribute, or null when the type has
        /// none.
        /// </summary>
        protected string GetListName(Type type)
        {
            SharePointQueryListAttribute[] atts = (SharePointQueryListAttribute[])type.GetCustomAttributes(typeof(SharePointQueryListAttribute), false);
            if (atts.Length > 0)
                return atts[0].Title;
            else
                return null;
        }

        protected virtual void OnListTypeChanged()
        {
            if (this.ListTypeChanged != null)
                this.ListTypeChanged(this, EventArgs.Empty);
        }

        #region WriteToStream
        public override void WriteToStream(ObjectWriteStream info)
        {
            base.WriteToStream(info);
            info.AddValue("_listType", this._listType);
            info.AddValue("_logQueryXML", this._logQueryXML);
            info.AddValue("_logQueryResultXML", this._logQueryResultXML);
        }
        #endregion

        #region ReadFromStream
        public override void ReadFromStream(ObjectReadStream info)
        {
            base.ReadFromStream(info);
            // Keys and order mirror WriteToStream; the field is assigned directly, so
            // ListTypeChanged is not raised on load.
            _listType = info.GetValue<Type>("_listType");
            _logQueryXML = info.GetBoolean("_logQueryXML");
            _logQueryResultXML = info.GetBoolean("_logQueryResultXML");            
        }
        #endregion
    }
}
