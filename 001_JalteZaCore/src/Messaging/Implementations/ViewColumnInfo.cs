/*
 * Describes how one field of a join select appears as a view column: title, width, visibility,
 * delimiter, format, view mode and an optional sort order. The column stores itself through the
 * object streams. Most setters call IsValid(true) after assigning. ViewColumnInfoCollection holds
 * the columns in display order, counts the visible ones, moves them to the front and finds a
 * column by field alias.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using JalteZa.Framework;

namespace JalteZa.Core.Messaging.Implementations
{
    public class ViewColumnInfo : AbstractValidationObject, IStorable
    {
        private string title;
        /// <summary>
        /// Defaults for a new column: 100 pixels wide, a single space as delimiter, sized to its
        /// data.
        /// </summary>
        private Unit width = Unit.Pixel(100);
        private string delimiter = " ";
        private ColumnViewMode viewMode = ColumnViewMode.SizeToData;

        /// <summary>
        /// Runs the field constructor first, so the field's alias becomes the title and is then
        /// replaced by the given title.
        /// </summary>
        public ViewColumnInfo(string title, JoinSelectStatement.FieldDefinition field, Unit width) : this(field)
        {
            this.title = title;
            this.width = width;
        }
        public ViewColumnInfo(JoinSelectStatement.FieldDefinition field)
        {
            this.fieldDef = field;
            this.title = field.Alias;
        }
        public ViewColumnInfo()
        {
        }
        public string Title
        {
            get { return this.title; }
            set
            { 
                this.title = value;
                this.IsValid(true);
            }
        }

        /// <summary>
        /// Assigned only by the constructors and ReadFromStream, since the property has no setter.
        /// </summary>
        private JoinSelectStatement.FieldDefinition fieldDef = null;
        [System.ComponentModel.Browsable(false)]
        public JoinSelectStatement.FieldDefinition FieldDef
        {
            get { return this.fieldDef; }
        }

        public Unit Width
        {
            get { return this.width; }
            set
            { 
                this.width = value;
                this.IsValid(true);
            }
        }

        private bool visible = false;
        [System.ComponentModel.Browsable(false)]
        public bool Visible
        {
            get { return this.visible; }
            set 
            { 
                this.visible = value;
                this.IsValid(true);
            }
        }

        public string Delimiter
        {
            get { return this.delimiter; }
            set
            { 
                this.delimiter = value;
                this.IsValid(true);
            }
        }

        private bool hideColumn = false;

        /// <summary>
        /// Unlike the other setters, this one does not call IsValid.
        /// </summary>
        public bool HideColumn
        {
            get { return this.hideColumn; }
            set { this.hideColumn = value; }
        }

        
        private string format;
        [System.ComponentModel.Browsable(false)]
        public string Format
        {
            get { return this.format; }
            set 
            { 
                this.format = value;
                this.IsValid(true);
            }
        }

        [System.ComponentModel.Browsable(false)]
        public ColumnViewMode ViewMode
        {
            get { return this.viewMode; }
            set
            { 
                this.viewMode = value;
                this.IsValid(true);
            }
        }

        private SortOrderDefintition sortOrder = null;
        [System.ComponentModel.Browsable(false)]
        public SortOrderDefintition SortOrder
        {
            get 
            {
                // Created lazily on first read, so a column whose SortOrder was never read writes
                // a null sortOrder.
                if (this.sortOrder == null)
                    this.sortOrder = new SortOrderDefintition();
                return this.sortOrder; 
            }
        }

        protected override InvalidReason[] RunValidation()
        {
            return null;
        }

        #region IStorable Members

        public void ReadFromStream(ObjectReadStream stream)
        {
            // fieldDef, title, width and visible are read unconditionally; the keys guarded below
            // keep their current values when absent, and hideColumn and delimiter fall back to
            // false and a space.
            this.fieldDef = stream.GetValue<JoinSelectStatement.FieldDefinition>("fieldDef");
            this.title = stream.GetString("title");
            this.width = stream.GetValue<Unit>("width");
            this.visible = stream.GetBoolean("visible");
            if (stream.ContainsValue("format"))
            {
                this.format = stream.GetString("format");
            }
            if (stream.ContainsValue("viewMode"))
            {
                this.viewMode = (ColumnViewMode)stream.GetValue<ColumnViewMode>("viewMode");
            }
            this.HideColumn = stream.GetValue<bool>("hideColumn", false);
            this.delimiter = stream.GetValue<string>("delimiter", " ");
            if (stream.ContainsValue("sortOrder"))
            {
                this.sortOrder = stream.GetValue<SortOrderDefintition>("sortOrder", new SortOrderDefintition());
            }
        }

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("fieldDef", this.fieldDef);
            stream.AddValue("title", this.title);
            stream.AddValue("width", this.width);
            stream.AddValue("visible", this.visible);
            stream.AddValue("format", this.format);
            stream.AddValue("viewMode", this.viewMode);
            stream.AddValue("hideColumn", this.HideColumn);
            stream.AddValue("delimiter", this.delimiter);
            stream.AddValue("sortOrder", this.sortOrder);
        }

        #endregion
    }

    public class SortOrderDefintition : IStorable
    {
        /// <summary>
        /// Null until assigned, and also null after reading a stream that lacks the key.
        /// </summary>
        private List<string> values = null;
        public List<string> Values
        {
            get { return this.values; }
            set { this.values = value; }
        }

        private bool sortUnkownToTop = false;

        public bool SortUnkownToTop
        {
            get { return this.sortUnkownToTop; }
            set { this.sortUnkownToTop = value; }
        }
        #region IStorable Members

        public void ReadFromStream(ObjectReadStream stream)
        {
            this.values = stream.GetValue<List<string>>("values", null);
            this.sortUnkownToTop = stream.GetValue<bool>("sortUnkownToTop", false);
        }

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("values", this.values);
            stream.AddValue("sortUnkownToTop", this.sortUnkownToTop);
        }

        #endregion
    }

    public class ViewColumnInfoCollection: List<ViewColumnInfo>
	{
        public int VisibleCount
        {
            // Counts the columns whose Visible flag is set, whatever HideColumn says.
            get { return this.Count(col => col.Visible); }
        }
		public void MoveVisibleColumnsUp()
		{
			ViewColumnInfo[] arr = new ViewColumnInfo[this.Count];
			this.CopyTo(arr);
			// Visible columns sort first, since true compares greater than false and y is compared
			// with x. Ties keep their original order by comparing positions in the list, which is
			// still unchanged because the list is cleared only after sorting. Example: A hidden, B
			// visible, C hidden, D visible becomes B, D, A, C.
			Array.Sort(arr,delegate(ViewColumnInfo x, ViewColumnInfo y)
			{
				int retval=y.Visible.CompareTo(x.Visible);
				if (retval==0)
				{
					return this.IndexOf(x).CompareTo(this.IndexOf(y));
				}
				else
				{
					return retval;
				}
			});
			// The list is rebuilt in place, so holders of this collection see the new order.
			this.Clear();
			this.AddRange(arr);
		}

        public ViewColumnInfo GetByName(string name)
        {
            // Matches the field definition's alias with case-sensitive equality, not the Title,
            // and returns null when no column matches.
            return Find(c=>c.FieldDef.Alias == name);
        }
	}
}
