/*
 * Base for SharePoint components that update list items, where the chosen ListType is a class
 * whose field and usage attributes say which properties are sent. FindProperties maps those
 * properties into name-keyed dictionaries for GetItemValues, and ParseResuls turns each element of
 * a results element into an UpdateItemResult. Setting ListType raises ListTypeChanged and calls
 * IsValid(true). The list type and both logging flags are saved after the inherited connection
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
    public abstract class AbstractSharePointUpdateItemsComponent : AbstractSharePointListsComponent
    {
        /// <summary>
        /// The logging flags are plain fields, and their setters do not call IsValid.
        /// </summary>
        private bool _logRequestXML = false;
        private bool _logResponseXML = false;

        protected Type _listType;
        #region ListType
        [PropertyIndex(0)]
        [NullValueRule]
        [DisplayName("List")]
        [Category("List")]
        [TypeConverter(typeof(SharePointListTypeConverter))]
        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public Type ListType
        {
            get { return this._listType; }
            set
            {
                this._listType = value;
                this.OnListTypeChanged();
                this.IsValid(true);
            }
        }
        #endregion

        #region LogRequestXML
        [Category("Log XML")]
        public bool LogRequestXML
        {
            get
            {
                return _logRequestXML;
            }
            set
            {
                _logRequestXML = value;
            }
        }
        #endregion

        #region LogResponseXML
        [Category("Log XML")]
        public bool LogResponseXML
        {
            get
            {
                return this._logResponseXML;
            }
            set
            {
                this._logResponseXML = value;
            }
        }
        #endregion

        #region ListTypeChanged
        public event EventHandler ListTypeChanged;
        #endregion

        /// <summary>
        /// The foreach casts every child node to XmlElement, so the results element must hold only
        /// element children; each becomes one UpdateItemResult, in document order.
        /// </summary>
        protected UpdateItemResult[] ParseResuls(XmlElement ResultsElement)
        {
            List<UpdateItemResult> result = new List<UpdateItemResult>();
            foreach (XmlElement row in ResultsElement.ChildNodes)
            {
                result.Add(UpdateItemResult.ParseResult(row));
            }

            return result.ToArray();
        }

        /// <summary>
        /// Same scan as the query base but without condition properties. ListType must be set
        /// first, and a later property naming the same field replaces the earlier entry.
        /// </summary>
        protected void FindProperties(Dictionary<string, PropertyInfo> fields, Dictionary<string, PropertyInfo> fieldsUsage)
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
            }
        }

        /// <summary>
        /// Reads SharePointListAttribute rather than the query attribute, so an update list class
        /// needs this attribute for its Title to be found; returns null when it is absent.
        /// </summary>
        protected string GetListName(Type type)
        {
            SharePointListAttribute[] atts = (SharePointListAttribute[])type.GetCustomAttributes(typeof(SharePointListAttribute), false);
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
            info.AddValue("_logRequestXML", this._logRequestXML);
            info.AddValue("_logResponseXML", this._logResponseXML);
        }
        #endregion

        #region ReadFromStream
        public override void ReadFromStream(ObjectReadStream info)
        {
            base.ReadFromStream(info);
            // Keys and order mirror WriteToStream, and the direct assignment means ListTypeChanged
            // is not raised on load.
            _listType = info.GetValue<Type>("_listType");
            _logRequestXML = info.GetBoolean("_logRequestXML");
            _logResponseXML = info.GetBoolean("_logResponseXML");
        }
        #endregion
    }
}
