/*
 * Declares three metadata-only attributes, each holding one string that is set by its constructor
 * and exposed as a read-write property: a list title for classes, a field name for properties, and
 * a query list title.
 */
using System;

namespace JalteZa.Framework.SharePoint
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SharePointListAttribute : Attribute
    {
        string _title;

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public SharePointListAttribute(string Title)
        {
            _title = Title;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class SharePointQueryConditionAttribute : Attribute
    {
        string _fieldName;

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; }
        }

        public SharePointQueryConditionAttribute(string FieldName)
        {
            _fieldName = FieldName;
        }
    }

    /// <summary>
    /// This attribute has no AttributeUsage, so it takes the default targets and can be placed on
    /// any element, not only classes or properties.
    /// </summary>
    public class SharePointQueryListAttribute : Attribute
    {
        string _title;

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public SharePointQueryListAttribute(string Title)
        {
            _title = Title;
        }
    }
}
