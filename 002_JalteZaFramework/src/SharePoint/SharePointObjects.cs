/*
 * Models the XML exchanged with SharePoint list web services and parses their batch-update
 * replies. SPList and SPMethod are shaped for XmlSerializer, and each optional attribute pairs its
 * property with an ignored flag so that only values that were assigned are written.
 * UpdateItemResult.ParseResult turns one Result element of an update reply into an ID, an error
 * code and text, and a Row of fields read by SharePointUtilities. SharePointFieldUsageAttribute
 * lets a property carry a field name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using JalteZa.Framework.Translation;

namespace JalteZa.Framework.SharePoint
{
    [Serializable]
    [XmlRoot(ElementName = "List", Namespace = "http://schemas.microsoft.com/sharepoint/soap/")]
    public class SPList
    {
        [XmlAttribute(AttributeName = "Title")]
        public string Title;

        /// <summary>
        /// XmlSerializer writes the Description attribute only when this flag is true. The setter
        /// raises it, so a list whose description was never assigned leaves the attribute out.
        /// </summary>
        [XmlIgnore()]
        public bool DescriptionSpecified;
        private string _description;
        [XmlAttribute(AttributeName = "Description")]
        public string Description
        {
            get { return this._description; }
            set
            {
                this._description = value;
                DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// Without this flag an unset ServerTemplate would be written as 0. Since the setter raises
        /// it, even an explicit 0 is written once assigned.
        /// </summary>
        [XmlIgnore()]
        public bool ServerTemplateSpecified;

        private int _serverTemplate;
        [XmlAttribute(AttributeName = "ServerTemplate")]
        public int ServerTemplate
        {
            get { return this._serverTemplate; }
            set
            {
                this._serverTemplate = value;
                ServerTemplateSpecified = true;
            }
        }

        [XmlArrayItem(ElementName = "Field")]
        [XmlArray(ElementName = "Fields")]
        public SPField[] Fields;

        /// <summary>
        /// Hands the whole object to SharePointUtilities, including the Specified flags that decide
        /// which attributes appear.
        /// </summary>
        public XmlElement BuildXmlElement()
        {
            return SharePointUtilities.BuildXmlElement(this);
        }
    }

    [XmlRoot(ElementName = "Method")]
    public class SPMethod
    {
        /// <summary>
        /// Values meant for Cmd; assigning Cmd also sets CmdSpecified, so the attribute is omitted
        /// until a command is given.
        /// </summary>
        public const string NEW = "New";
        public const string UPDATE = "Update";
        public const string DELETE = "Delete";

        [XmlAttribute(AttributeName = "ID")]
        public string ID;

        [XmlIgnore()]
        public bool CmdSpecified;
        private string _cmd;
        [XmlAttribute(AttributeName = "Cmd")]
        public string Cmd
        {
            get { return this._cmd; }
            set
            {
                this._cmd = value;
                CmdSpecified = true;
            }
        }

        /// <summary>
        /// Unlike SPList, there is no wrapper element here, so each Field sits directly under
        /// Method.
        /// </summary>
        [XmlElement(ElementName = "Field")]
        public SPField[] Fields;
    }

    #region Parsing WEBServices results

    public class UpdateItemsResults
    {
        private UpdateItemResult[] _results;

        public UpdateItemResult[] Results
        {
            get { return _results; }
            set { _results = value; }
        }
    }

    public class UpdateItemResult
    {
        /// <summary>
        /// Any code other than the zero code counts as an error, including a null ErrorCode on an
        /// instance that was not built by ParseResult.
        /// </summary>
        public bool IsErrorResult { get { return _errorCode != "0x00000000"; } }
        private string _id;
        private string _cmd;
        private string _errorCode;
        private string _errorText;
        private Row _row;

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Cmd
        {
            get { return _cmd; }
            set { _cmd = value; }
        }

        public string ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        public string ErrorText
        {
            get { return _errorText; }
            set { _errorText = value; }
        }

        public Row Row
        {
            get { return _row; }
            set { _row = value; }
        }

        /// <summary>
        /// Only ID and ErrorCode are required; a missing ErrorText stays null, and a missing row
        /// becomes an empty Row.
        /// </summary>
        public static UpdateItemResult ParseResult(XmlElement resultElement)
        {
            UpdateItemResult resultInfo = new UpdateItemResult();
            if (resultElement.Name == "Result")
            {
                if (resultElement.Attributes["ID"] != null)
                {
                    string id = resultElement.Attributes["ID"].Value;
                    // Only the part before the first comma is kept, so an ID of "3,New" is stored
                    // as "3".
                    if (id.Contains(","))
                        id = id.Remove(id.IndexOf(","));
                    resultInfo.ID = id;
                }
                else
                    throw new Exception(Translate.This("Incorrect XML. Result element does not contains ID attribute."));

                if (resultElement["ErrorCode"] != null)
                    resultInfo.ErrorCode = resultElement["ErrorCode"].InnerText;
                else
                    throw new Exception(Translate.This("Incorrect XML. Result element does not contains ErrorCode child element."));

                if (resultElement["ErrorText"] != null)
                    resultInfo.ErrorText = resultElement["ErrorText"].InnerText;

                // The indexer matches the qualified name, so the row is found only when its prefix
                // is literally "z".
                if (resultElement["z:row"] != null)
                {
                    XmlElement rowElement = resultElement["z:row"];
                    resultInfo.Row = SharePointUtilities.ParseRow(rowElement);
                }
                else
                    resultInfo.Row = new Row();

                return resultInfo;
            }
            else
                throw new ArgumentException(Translate.This("Invalid Result element. Element Name must be 'Result'"));
        }

    }

    public class Row : System.Collections.IEnumerable
    {
        /// <summary>
        /// Starts as an empty array, so enumerating a Row that has no fields yields nothing.
        /// </summary>
        private SPField[] _fields = new SPField[0];
        public SPField[] Fields
        {
            get { return _fields; }
            set { _fields = value; }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return _fields.GetEnumerator();
        }
        #endregion
    }

    /// <summary>
    /// Allowed only on properties; it just stores the field name given to the constructor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SharePointFieldUsageAttribute : Attribute
    {
        private string _fieldName;
        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }

        public SharePointFieldUsageAttribute(string FieldName)
        {
            _fieldName = FieldName;
        }
    }

}
