/*
 * Models a Field element in SharePoint's SOAP schema, for use with XmlSerializer. Name, Hidden,
 * DisplayName, Type, ReadOnly and Required are XML attributes. Each is written only when its
 * Specified flag is set, and the setters set that flag on assignment. Type is stored as the raw
 * string in xmlType and exposed as SPFieldType through a parsing wrapper. Value becomes the
 * element's text.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace JalteZa.Framework.SharePoint
{
    [Serializable]
    [XmlRoot(ElementName = "Field", Namespace = "http://schemas.microsoft.com/sharepoint/soap/")]
    public class SPField
    {
        [XmlIgnore]
        public bool NameSpecified;

        private string _name;

        [XmlIgnore]
        public bool HiddenSpecified;

        private BOOLEAN _hidden;

        [XmlIgnore]
        public bool DisplayNameSpecified;

        private string _displayName;

        [XmlIgnore]
        public bool TypeSpecified;

        private string _type;

        [XmlIgnore]
        public bool ReadOnlySpecified;

        private BOOLEAN _readOnly;

        [XmlIgnore]
        public bool RequiredSpecified;

        private BOOLEAN _required;

        private string _value;

        [XmlAttribute(AttributeName = "Name")]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
                this.NameSpecified = true;
            }
        }

        [XmlAttribute(AttributeName = "Hidden")]
        public BOOLEAN Hidden
        {
            get
            {
                return this._hidden;
            }
            set
            {
                this._hidden = value;
                this.HiddenSpecified = true;
            }
        }

        [XmlAttribute(AttributeName = "DisplayName")]
        public string DisplayName
        {
            get
            {
                return this._displayName;
            }
            set
            {
                this._displayName = value;
                this.DisplayNameSpecified = true;
            }
        }

        /// <summary>
        /// Holds the raw Type attribute, so names outside SPFieldType survive a read and write
        /// unchanged. Browsable(false) hides it from property grids, which show Type instead.
        /// </summary>
        [Browsable(false)]
        [XmlAttribute(AttributeName = "Type")]
        public string xmlType
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
                this.TypeSpecified = true;
            }
        }

        /// <summary>
        /// Type is not serialized itself. Reads and writes go through xmlType, so setting Type also
        /// sets TypeSpecified.
        /// </summary>
        [XmlIgnore]
        public SPFieldType Type
        {
            get
            {
                try
                {
                    // Enum.Parse is case-sensitive and throws on null or unknown names. Each such
                    // case is caught and reported as SPFieldType.Invalid, so a missing Type
                    // attribute and an unrecognised one look the same.
                    SPFieldType ret = (SPFieldType)Enum.Parse(typeof(SPFieldType), this.xmlType);
                    return ret;
                }
                catch
                {
                    return SPFieldType.Invalid;
                }

            }
            set
            {
                // Enum.GetName returns null for a value not defined in SPFieldType. That leaves
                // xmlType null while TypeSpecified is true.
                this.xmlType = Enum.GetName(typeof(SPFieldType), value);
            }
        }

        [XmlAttribute(AttributeName = "ReadOnly")]
        public BOOLEAN ReadOnly
        {
            get
            {
                return this._readOnly;
            }
            set
            {
                this._readOnly = value;
                this.ReadOnlySpecified = true;
            }
        }

        [XmlAttribute(AttributeName = "Required")]
        public BOOLEAN Required
        {
            get
            {
                return this._required;
            }
            set
            {
                this._required = value;
                this.RequiredSpecified = true;
            }
        }

        /// <summary>
        /// Element text has no Specified flag; it is written whenever Value is set.
        /// </summary>
        [XmlText]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
    }
}
