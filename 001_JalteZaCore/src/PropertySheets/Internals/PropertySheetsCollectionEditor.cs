/*
 * A form that edits an array or IList property of one object as a list of entries. The
 * constructors fix which element types Add may create and which element type a rebuilt array uses.
 * InitializeCustom then loads the property's current items into the list box as ListItem wrappers.
 * Selecting an entry shows it in a PropertySheets panel. Strings and value types are edited
 * through a wrapper object whose value is copied back into the ListItem when the selection
 * changes. list.Tag holds the index currently shown in the panel and is shared by the selection,
 * remove and close handlers. Close clears the selection first, which flushes any pending edit,
 * then writes the entries back to the property.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using JalteZa.Framework.Translation;
using JalteZa.Core.Utilities;

namespace JalteZa.Core.PropertySheets.Internals
{
	/// <summary>
	/// Summary description for JalteZa.Core.PropertySheets.Internals.PropertySheetsCollectionEditor.
	/// </summary>
	public class PropertySheetsCollectionEditor : System.Windows.Forms.Form
	{
		#region Private Class Declarations
		private System.Windows.Forms.Panel panelLeft;
		private System.Windows.Forms.Splitter splitter;
		private System.Windows.Forms.Panel panelRight;
		private System.Windows.Forms.ListBox list;
		private System.Windows.Forms.Button btnUp;
		private System.Windows.Forms.Button btnDown;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Panel panel;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// elementTypes are the types offered by Add, and a loaded item is matched to the first of
		/// them it is assignable to; baseElementType is only used as the element type of the array
		/// built on close.
		/// </summary>
		private System.Type[] elementTypes = null;
		private System.Type baseElementType = null;
		private object instance = null;
		private PropertyInfo propertyInfo = null;
		#endregion
		#region Prviate List Item Class

		/// <summary>
		/// Pairs an entry's value with the element type it was matched or created as; that type
		/// decides whether the panel edits a wrapped copy or the object itself.
		/// </summary>
		private sealed class ListItem
		{
			private object value = null;
			private Type type = null;
			public ListItem(object value, Type type)
			{
				this.value = value;
				this.type = type;

			}

			public object Value
			{
				get { return value; }
				set { this.value = value; }
			}
			public Type Type
			{
				get { return type; }
				set { type = value;}
			}
			public string DisplayValue
			{
				get
				{
					// Bound through the list's DisplayMember; text from the value's TypeConverter
					// is preferred, ToString is the fallback, and null or empty text shows the
					// translated "(empty)".
					TypeConverter converter	= TypeDescriptor.GetConverter(value);
					string str = string.Empty;
					if( converter.CanConvertTo( typeof(string) ))
						str = converter.ConvertToString( value );
					else
						str = value.ToString();

					return (str != null && str.Length > 0) ? str : Translate.This("(empty)");
				}
			}
		}
		#endregion

		/// <summary>
		/// With a collection attribute its item types are used; otherwise an array property offers
		/// only its element type. For example, a Shape[] property with no attribute gives
		/// elementTypes { Shape } and baseElementType Shape. A non-array property without the
		/// attribute throws.
		/// </summary>
		public PropertySheetsCollectionEditor(object instance, PropertyInfo pInfo)
		{
			InitializeComponent();
			Translate.TranslateControls(new Control[] {
				this.btnRemove, this.btnAdd, this.btnClose, this});
			this.instance = instance;
			this.propertyInfo = pInfo;

			PropertyItemInfo info = new PropertyItemInfo(pInfo);

			if(info.HasCollectionItemTypes)
			{
				this.elementTypes = info.CollectionItemTypes;
				// Null for an IList property, which is fine because only the array branch of
				// btnClose_Click reads baseElementType.
				this.baseElementType = this.propertyInfo.PropertyType.IsArray ? this.propertyInfo.PropertyType.GetElementType() : null;

			}
			else if(propertyInfo.PropertyType.IsArray)
			{
				elementTypes = new Type[] { this.propertyInfo.PropertyType.GetElementType() };
				this.baseElementType = this.propertyInfo.PropertyType.GetElementType();
			}
			else
			{
				//If we don't have an single element array, and a collection attribute we cannot know what type to allow the user to select in the GUI
				throw new InvalidOperationException(Translate.This("You must provide a Collection attribute."));

			}
			this.InitializeCustom();
		}

		/// <summary>
		/// Takes the element types directly instead of reading the property's attribute; baseType
		/// must be non-null because closing an array property creates an array of it.
		/// </summary>
		public PropertySheetsCollectionEditor(object instance, PropertyInfo pInfo, Type baseType, Type[] createTypes)
		{
			InitializeComponent();
			Translate.TranslateControls(new Control[] {
				this.btnRemove, this.btnAdd, this.btnClose, this});
			if(createTypes == null) throw new Exception(Translate.This("create types cannot be null"));
			if(baseType == null) throw new Exception(Translate.This("baseType cannot be null"));
			this.elementTypes = createTypes;
			this.baseElementType = baseType;
			
			this.instance = instance;
			this.propertyInfo = pInfo;
			this.InitializeCustom();
		}


		// Populate our list box from the array.
		private void InitializeCustom()
		{
			// The property must be an array or IList, or this throws. Null items are skipped, and
			// an item assignable to none of the element types is not added. Because closing
			// rebuilds the collection from the list box, such items are left out of the written
			// result. The order of elementTypes matters: with { Shape, Circle }, a Circle item is
			// matched to Shape.
			if (this.propertyInfo.PropertyType.IsArray || typeof(IList).IsAssignableFrom(propertyInfo.PropertyType))
			{
				list.DisplayMember = "DisplayValue"; // We want to see the type name in our list box.
				object value = propertyInfo.GetValue(this.instance, null);
				//Identify if this object is a array property 
				if(value != null && value is IEnumerable)
				{
					foreach(object i in (IEnumerable)value)
					{
						if(i == null) continue;
						Type type = i.GetType();
						//Find the matching type
						foreach(Type t in this.elementTypes)
						{
							if(t.IsAssignableFrom(type))
							{
								list.Items.Add( new PropertySheetsCollectionEditor.ListItem(i, t) );
								break;
							}
						}
					}
				}
				
			}
			else
				throw new InvalidOperationException(Translate.This("Property is not an array."));
		}
		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelLeft = new System.Windows.Forms.Panel();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnUp = new System.Windows.Forms.Button();
			this.list = new System.Windows.Forms.ListBox();
			this.btnDown = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.splitter = new System.Windows.Forms.Splitter();
			this.panelRight = new System.Windows.Forms.Panel();
			this.panel = new System.Windows.Forms.Panel();
			this.btnClose = new System.Windows.Forms.Button();
			this.panelLeft.SuspendLayout();
			this.panelRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelLeft
			// 
			this.panelLeft.Controls.Add(this.btnRemove);
			this.panelLeft.Controls.Add(this.btnUp);
			this.panelLeft.Controls.Add(this.list);
			this.panelLeft.Controls.Add(this.btnDown);
			this.panelLeft.Controls.Add(this.btnAdd);
			this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelLeft.Location = new System.Drawing.Point(0, 0);
			this.panelLeft.Name = "panelLeft";
			this.panelLeft.Size = new System.Drawing.Size(248, 439);
			this.panelLeft.TabIndex = 0;
			// 
			// btnRemove
			// 
			this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnRemove.Location = new System.Drawing.Point(137, 404);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(75, 23);
			this.btnRemove.TabIndex = 2;
			this.btnRemove.Text = "Remove";
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnUp
			// 
			this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUp.Image = global::JalteZa.Core.Properties.Resources.ArrowUp;
			this.btnUp.Location = new System.Drawing.Point(218, 12);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(25, 23);
			this.btnUp.TabIndex = 1;
			// 
			// list
			// 
			this.list.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.list.Location = new System.Drawing.Point(12, 12);
			this.list.Name = "list";
			this.list.Size = new System.Drawing.Size(200, 381);
			this.list.TabIndex = 0;
			this.list.SelectedIndexChanged += new System.EventHandler(this.list_SelectedIndexChanged);
			// 
			// btnDown
			// 
			this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDown.Image = global::JalteZa.Core.Properties.Resources.ArrowDown;
			this.btnDown.Location = new System.Drawing.Point(218, 41);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(25, 23);
			this.btnDown.TabIndex = 1;
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnAdd.Location = new System.Drawing.Point(56, 404);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 2;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// splitter
			// 
			this.splitter.Location = new System.Drawing.Point(248, 0);
			this.splitter.MinExtra = 50;
			this.splitter.MinSize = 50;
			this.splitter.Name = "splitter";
			this.splitter.Size = new System.Drawing.Size(3, 439);
			this.splitter.TabIndex = 1;
			this.splitter.TabStop = false;
			// 
			// panelRight
			// 
			this.panelRight.Controls.Add(this.panel);
			this.panelRight.Controls.Add(this.btnClose);
			this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRight.Location = new System.Drawing.Point(251, 0);
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new System.Drawing.Size(381, 439);
			this.panelRight.TabIndex = 2;
			// 
			// panel
			// 
			this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel.Location = new System.Drawing.Point(6, 12);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(363, 381);
			this.panel.TabIndex = 1;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnClose.Location = new System.Drawing.Point(294, 404);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// PropertySheetsCollectionEditor
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(632, 439);
			this.Controls.Add(this.panelRight);
			this.Controls.Add(this.splitter);
			this.Controls.Add(this.panelLeft);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "PropertySheetsCollectionEditor";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Edit collection";
			this.panelLeft.ResumeLayout(false);
			this.panelRight.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#region UI Events
		/// <summary>
		/// With one element type, Add creates an element at once; otherwise it opens a context menu
		/// just below the button, listing each type's full name with the Type in the menu item's
		/// Tag.
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			if(this.elementTypes.Length == 1)
			{
				this.AddElement(this.elementTypes[0]);
			}
			else
			{
				ContextMenu add_menu = new ContextMenu();
				foreach(Type type in this.elementTypes)
				{
					MenuItem add_item = new MenuItem(type.FullName, new EventHandler(this.btnAdd_Menu_Click));
					add_item.Tag = type;
					add_menu.MenuItems.Add(add_item);
				}
				add_menu.Show(this.btnAdd, new Point(0, this.btnAdd.Height+1));
			}
		}
		#region AddElement Code
		/// <summary>
		/// string gets "" because it has no parameterless constructor; any other type needs one for
		/// Activator.CreateInstance. Setting SelectedIndex to the new entry raises
		/// SelectedIndexChanged, which shows the entry in the panel.
		/// </summary>
		private void AddElement(Type elementType)
		{
			object value = null;
			if(elementType == typeof(string))
				value = "";
			else
				value = Activator.CreateInstance(elementType);
			this.list.SelectedIndex = this.list.Items.Add( new PropertySheetsCollectionEditor.ListItem( value, elementType) );

		}
		private void btnAdd_Menu_Click(object sender, System.EventArgs e)
		{
			this.AddElement((sender as MenuItem).Tag as Type);
		}
		#endregion
		/// <summary>
		/// Re-selecting the index already shown in the panel returns early, so the sheet is not
		/// torn down and rebuilt.
		/// </summary>
		private void list_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(list.Tag is int && (int)list.Tag == list.SelectedIndex)
				return;
			//Get the currently selected item in the list
			PropertySheetsCollectionEditor.ListItem item = list.SelectedIndex != -1 && list.SelectedIndex < list.Items.Count ? ((PropertySheetsCollectionEditor.ListItem)list.SelectedItem) : null;

			//Remove any current elements
			while(this.panel.Controls.Count > 0)
			{
				Control control = this.panel.Controls[0];
				if(control is PropertySheets)
				{
					PropertySheets ps = (PropertySheets)control;
					if(ps.Tag is PropertySheetsCollectionEditor.ListItem)
					{
						PropertySheetsCollectionEditor.ListItem sameEndReference = (PropertySheetsCollectionEditor.ListItem)ps.Tag;
						// Only sheets tagged with a ListItem hold a wrapped string or value-type
						// copy, so their "Value" must be copied back before disposal; reference
						// types were edited in place.
						sameEndReference.Value = PrimitivePropertyGridUtility.GetValueOnObject( ps.SelectedObject, "Value", sameEndReference.Type, false);

					}
				}
				this.panel.Controls.Remove(control);
				control.Dispose();
			}
			if(this.list.Tag is int)
			{
				//Redraw the item at the last selected index
				int c = (int)this.list.Tag;
				// Assigning the entry to itself makes the list box re-read DisplayValue, so the
				// previously edited entry shows its new text.
				if( c >= 0 && c < this.list.Items.Count)
					this.list.Items[c] = this.list.Items[c];
				this.list.Tag = null;
			}
				
			//If we do not have a selected item, then we should exit now
			if(this.list.SelectedIndex == -1)
				return;

			//Otherwise we have to make a new item
			PropertySheets propertySheet = new PropertySheets( PropertySheetsDisplayType.Panel );
			
			object o = null;
			// Strings and value types are wrapped so that edits can be read back later; other
			// objects are handed to the sheet directly, and edits change the instance stored in
			// the list.
			if(item.Type == typeof(string) || item.Type.IsValueType )
			{
				object simple = PrimitivePropertyGridUtility.GetEditableSimpleObject(item.Type, false, item.Value);
				o = simple;
				propertySheet.Tag = item;
			}
			else
				o = item.Value;

			propertySheet.Dock = DockStyle.Fill;
			this.panel.Controls.Add(propertySheet);
			propertySheet.SelectedObject = o;
			// Records the shown index for the early return above and for the redraw and write-back
			// on the next selection change.
			this.list.Tag = this.list.SelectedIndex;

		}

		/// <summary>
		/// The panel is emptied before the selection is cleared, so the selection handler finds no
		/// sheet to copy back and any edits to the removed entry are dropped.
		/// </summary>
		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			if(list.SelectedIndex == -1)
				return;
			//Remove any elements
			while(this.panel.Controls.Count > 0)
			{
				Control control = panel.Controls[0];
				this.panel.Controls.Remove(control);
				control.Dispose();
			}
			object o = list.SelectedItem;
			list.SelectedIndex = -1;
			list.Items.Remove(o);
			list.Tag = null;
		}

		/// <summary>
		/// Clearing the selection first runs the selection handler, which copies the value being
		/// edited back into its ListItem. For an array property a new array of baseElementType is
		/// assigned, and SetValue throws if an entry's value is not assignable to that type. For an
		/// IList the existing list is cleared and refilled. If the list is null, a new one is
		/// created with the property type's parameterless constructor and assigned first.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.list.SelectedIndex = -1;
			if(this.propertyInfo.PropertyType.IsArray)
			{
				Array newArray = Array.CreateInstance( this.baseElementType, this.list.Items.Count );
				for(int i = 0; i < this.list.Items.Count; i++)
				{
					newArray.SetValue( ((ListItem)this.list.Items[i]).Value, i);
				}
				this.propertyInfo.SetValue(this.instance, newArray, null);
				
			}
			else
			{
				//We have a IList, we can simulate an array by adding all the items back
				IList list = (IList)this.propertyInfo.GetValue(this.instance, null);
				if(list == null)
				{
					list = (IList)Activator.CreateInstance(this.propertyInfo.PropertyType);
					this.propertyInfo.SetValue(this.instance, list, null);
				}
				list.Clear();
				for(int i = 0; i < this.list.Items.Count; i++)
				{
					list.Add( ((ListItem)this.list.Items[i]).Value );
				}
			}
			this.Close();
		}
		#endregion
	}
}
