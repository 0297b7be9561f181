/*
 * Base for process components configured with a lists service Url and optional credentials, and
 * reporting the two outcome paths "Successful" and "Failed". Each connection setter stores its
 * value and then calls IsValid(true), and the settings are saved and loaded field by field through
 * WriteToStream and ReadFromStream. The attribute helpers read SharePoint field, usage and
 * condition attributes from a list type's properties. Derived classes gather those properties into
 * name-keyed dictionaries and pass them to GetItemValues, which turns an item's enabled fields
 * into SPField name and value pairs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.SharePoint;
using JalteZa.Framework.Utilities;

namespace JalteZa.Core.SharePoint.Lists
{
    public abstract class AbstractSharePointListsComponent : AbstractMultiPathProcessComponent
    {
        protected const string DONE_PATH = "Successful";
        protected const string FAILED_PATH = "Failed";

        protected VariableOrValueDataType _url = new VariableOrValueDataType(typeof(string));
        protected bool _authenticate;
        protected string _userName ;
        protected string _password ;
        protected string _domain ;

        #region Url
        [DisplayName("Lists Service Url")]
        [PropertyIndex(0)]
        [Category("Connection")]
        [VariableType(typeof(string))]
        [VariableOrValueNotEmptyRule]
        public VariableOrValueDataType Url
        {
            get { return _url; }
            set
            {
                _url = value;
                this.IsValid(true);
            }
        }
        #endregion

        #region Authenticate
        [Category("Connection")]
        [PropertyIndex(1)]
        public bool Authenticate
        {
            get { return _authenticate; }
            set
            {
                _authenticate = value;
                this.IsValid(true);
            }
        }
        #endregion        

        #region UserName
        /// <summary>
        /// BoolConditionalHide names the Authenticate property as a string, so the credential
        /// properties are hidden while it is false; renaming Authenticate means updating these
        /// strings.
        /// </summary>
        [BoolConditionalHide("Authenticate", BoolConditionalHideType.HideIfFalse)]
        [Category("Connection")]
        [PropertyIndex(2)]
        public string UserName
        {
            get { return this._userName; }
            set
            {
                this._userName = value;
                this.IsValid(true);
            }
        }
        #endregion
       
        #region Password
        [BoolConditionalHide("Authenticate", BoolConditionalHideType.HideIfFalse)]
        [PropertyEditor(typeof(PasswordEditor))]
        [Category("Connection")]
        [PropertyIndex(3)]
        public string Password
        {
            get { return this._password; }
            set
            {
                this._password = value;
                this.IsValid(true);
            }
        }
        #endregion

        #region Domain
        [BoolConditionalHide("Authenticate", BoolConditionalHideType.HideIfFalse)]
        [Category("Connection")]
        [PropertyIndex(4)]
        public string Domain
        {
            get { return _domain; }
            set
            {
                this._domain = value;
                this.IsValid(true);
            }
        }
        #endregion

        #region GetConnectionPaths
        public override string[] GetConnectionPaths()
        {
            return new string[] { DONE_PATH, FAILED_PATH };
        }
        #endregion        

        /// <summary>
        /// Builds the SPField array for one item. A field is included only when fieldsUsage has an
        /// entry of the same name, that usage property reads true on item, and the name is not in
        /// excludedFields. For example, with fields {Title, Status}, Title's usage true, Status's
        /// usage false and excludedFields {"Title"}, the result is empty. Each value is converted
        /// to a string by FieldValueToString, using the type from the property's
        /// SharePointFieldAttribute.
        /// </summary>
        protected SPField[] GetItemValues(object item, Dictionary<string, PropertyInfo> fields, Dictionary<string, PropertyInfo> fieldsUsage, params string[] excludedFields)
        {
            List<SPField> result = new List<SPField>();
            SPField field;
            SPFieldType fieldType;
            object value;
            foreach (string fieldName in fields.Keys)
            {
                // Usage properties are cast to bool, so each must be a bool property; ContainsKey
                // is checked first, so a field without a usage entry is skipped instead of
                // throwing.
                if (fieldsUsage.ContainsKey(fieldName) && (bool)fieldsUsage[fieldName].GetValue(item, null) && Array.IndexOf(excludedFields, fieldName) == -1)
                {
                    field = new SPField();
                    field.Name = fieldName;
                    // Value assumes the property carries SharePointFieldAttribute. That holds for
                    // dictionaries filled by FindProperties, which adds a property only when
                    // GetFieldName returns non-null.
                    fieldType = this.GetFieldType(fields[fieldName]).Value;

                    value = fields[fieldName].GetValue(item, null);
                    field.Value = SharePointUtilities.FieldValueToString(value, fieldType);

                    result.Add(field);
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Returns the Name of the first SharePointFieldAttribute, or null when there is none; null
        /// is how FindProperties tells that a property is not a field.
        /// </summary>
        protected string GetFieldName(PropertyInfo property)
        {
            SharePointFieldAttribute[] atts = (SharePointFieldAttribute[])property.GetCustomAttributes(typeof(SharePointFieldAttribute), false);
            if (atts.Length > 0)
                return atts[0].Name;
            else
                return null; 
        }

        protected string GetFieldUsageName(PropertyInfo property)
        {
            SharePointFieldUsageAttribute[] atts = (SharePointFieldUsageAttribute[])property.GetCustomAttributes(typeof(SharePointFieldUsageAttribute), false);
            if (atts.Length > 0)
                return atts[0].FieldName;
            else
                return null;
        }

        protected string GetFieldConditionName(PropertyInfo property)
        {
            SharePointQueryConditionAttribute[] atts = (SharePointQueryConditionAttribute[])property.GetCustomAttributes(typeof(SharePointQueryConditionAttribute), false);
            if (atts.Length > 0)
                return atts[0].FieldName;
            else
                return null;
        }

        /// <summary>
        /// Nullable, so a property without SharePointFieldAttribute yields null instead of a
        /// default field type.
        /// </summary>
        protected SPFieldType? GetFieldType(PropertyInfo property)
        {
            SharePointFieldAttribute[] atts = (SharePointFieldAttribute[])property.GetCustomAttributes(typeof(SharePointFieldAttribute), false);
            if (atts.Length > 0)
                return atts[0].FieldType;
            else
                return null; 
        }

        #region WriteToStream
        public override void WriteToStream(ObjectWriteStream info)
        {
            // Base state is written first, and ReadFromStream reads in the same order; the key
            // strings here must match those read back there.
            base.WriteToStream(info);
            info.AddValue("_url", this._url);
            info.AddValue("_authenticate", this._authenticate);
            info.AddValue("_userName", this._userName);
            info.AddValue("_password", this._password);
            info.AddValue("_domain", this._domain);
        }
        #endregion

        #region ReadFromStream
        public override void ReadFromStream(ObjectReadStream info)
        {
            base.ReadFromStream(info);
            // Fields are assigned directly, so loading does not run the setters or IsValid.
            _url = (VariableOrValueDataType)info.GetValue("_url", typeof(VariableOrValueDataType));
            _authenticate = info.GetBoolean("_authenticate");
            _userName = info.GetString("_userName");
            _password = info.GetString("_password");
            _domain = info.GetString("_domain");
        }
        #endregion
    }
}
