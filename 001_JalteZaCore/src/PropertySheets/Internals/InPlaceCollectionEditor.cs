/*
 * Edits a list-valued property of an object in place: a grid shows one text row per element, and
 * side buttons add, remove, edit and reorder elements. Init reads the property by reflection,
 * copies its non-null elements into a private BindingList of BindingListItem wrappers and binds
 * that list to the grid. Changes the BindingList raises through ListChanged reach
 * bindList_ListChanged, which writes them into the live IList and, when the property is writable,
 * replaces the property with a new array of baseElementType before raising PropertyChanged. Init
 * must run before any button or grid use, because InitializeCustom and the handlers read
 * propertyInfo and grid.DataSource.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Collections;
using System.Drawing;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;

namespace JalteZa.Core.PropertySheets.Internals
{
	/// <summary>
	/// Acts as an IEditor: the hosting sheet calls Init, shows EditorControl and listens to
	/// PropertyChanged.
	/// </summary>
	public class InPlaceCollectionEditor : UserControl, IEditor
	{
		/// <summary>
		/// Concrete and abstract types the user may add; Init fills it, and it drives whether Add
		/// is enabled and which entries the Add menu offers.
		/// </summary>
		protected Type[] elementTypes = null;
		/// <summary>
		/// Type given to rows created by the grid's own new-row line, and the element type of the
		/// array written back to a writable property.
		/// </summary>
		private Type baseElementType = null;
		/// <summary>
		/// Target object and property being edited; both are set by Init and read by every handler
		/// afterwards.
		/// </summary>
		private object instance;
		private PropertyInfo propertyInfo = null;

		/// <summary>
		/// Button captions saved while the control is in compact layout; a non-null addText is also
		/// the flag that compact layout is active.
		/// </summary>
		private string addText = null;
		private string editText = null;
		private string removeText = null;
		/// <summary>
		/// Panel width before compact layout, restored when the control widens again.
		/// </summary>
		private int largePanelWidth = 0;

		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.Button btnUp;
		private System.Windows.Forms.Button btnDown;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.DataGrid grid;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private Panel panel1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        
		/// <summary>
		/// The translation call must follow InitializeComponent, because the buttons do not exist
		/// before it runs.
		/// </summary>
		public InPlaceCollectionEditor()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			JalteZa.Framework.Translation.Translate.TranslateControls(this.btnEdit,this.btnRemove,this.btnAdd);
		}
        
		/// <summary>
		/// Sets the row colour and the alternating colour to the same value, so rows show no
		/// stripes, and also colours the grid area below the last row.
		/// </summary>
		public Color GridBackColor 
		{
			get {return this.dataGridTableStyle1.BackColor;}
			set 
			{
				this.dataGridTableStyle1.BackColor = value;
				this.dataGridTableStyle1.AlternatingBackColor = value;
				this.grid.BackgroundColor = value;
			}
		}

		public Color GridForeColor 
		{
			get {return this.dataGridTableStyle1.ForeColor;}
			set 
			{
				this.dataGridTableStyle1.ForeColor = value;
			}
		}
        
		/// <summary>
		/// Virtual so a subclass can supply its own list of addable types instead of the one Init
		/// stores.
		/// </summary>
		protected virtual Type[] ElementTypes 
		{
			get {return elementTypes;}
			set {elementTypes = value;}
		}

		#region Binding List

		/// <summary>
		/// Wraps one element together with the type whose TypeConverter formats and parses it for
		/// the grid. Only items built by BindingList.AddNew carry a list reference, so only those
		/// forward EndEdit and CancelEdit.
		/// </summary>
		private sealed class BindingListItem : IEditableObject
		{
			private const string NULL_VALUE = "(null)";
			private BindingList list;

			private object	value		= null;
			private Type	valueType	= null;

			internal BindingListItem(object value, Type valueType)
			{
				this.value = value;
				this.valueType = valueType;
			}
			
			internal BindingListItem(object value, Type valueType, BindingList list)
			{
				this.value = value;
				this.valueType = valueType;
				this.list = list;
			}

			internal object Value
			{
				get {return value;}
				set {this.value = value;}
			}
			internal Type ValueType
			{
				get {return valueType;}
				set {valueType = value;}
			}
			/// <summary>
			/// Text shown in the grid column. A null value reads as "(null)". Otherwise the type's
			/// converter is used when it can produce a string, else ToString. For an int item,
			/// setting "42" stores 42. When the converter cannot parse strings, the setter leaves
			/// the value unchanged.
			/// </summary>
			internal string DisplayValue
			{
				get
				{
					if(value == null)
						return NULL_VALUE;
					else
					{
						TypeConverter converter = TypeDescriptor.GetConverter(valueType);
						if(converter != null && converter.CanConvertTo(typeof(string)))
							return converter.ConvertToString(value);
						else
							return value.ToString();
					}
				}
				set
				{
					TypeConverter converter = TypeDescriptor.GetConverter(valueType);
					if(converter != null && converter.CanConvertFrom(typeof(string)))
						this.value = converter.ConvertFromString(value);
				}
			}

			#region IEditableObject Members

			/// <summary>
			/// The list ignores this call unless the item is its pending new row.
			/// </summary>
			public void EndEdit()
			{
				if(list != null)
					list.EndEdit(this);
			}

			public void CancelEdit()
			{
				if(list != null)
					list.CancelEdit(this);
			}
		
			public void BeginEdit()
			{
			}
			#endregion
		}

        
		/// <summary>
		/// ArrayList that serves as the grid's data source. It exposes one string column named
		/// "Value" and raises ListChanged from Add, Remove, RemoveAt, the indexer and Move. A row
		/// created by AddNew stays pending in newIndex until EndEdit or CancelEdit, so the editor
		/// does not write it back half-filled.
		/// </summary>
		private sealed class BindingList : ArrayList, IBindingList, ITypedList
		{
			/// <summary>
			/// Exposes DisplayValue as the "Value" column; that name matches
			/// dataGridTextBoxColumn1.MappingName, so the grid binds its only column to it.
			/// </summary>
			private class BindingListDescriptor : PropertyDescriptor
			{
				private BindingList bindingList = null;
				
				internal BindingListDescriptor(BindingList bindingList) :
					base("Value", new Attribute[]{})
				{
					this.bindingList = bindingList;
				}

				#region PropertyDescriptor Abstract Members

				public override object GetValue(object component)
				{
					if(component is BindingListItem)
					{
						return ((BindingListItem)component).DisplayValue;
					}
					else
						return null;
				}

				public override bool CanResetValue(object component)
				{
					return false;
				}

				public override void ResetValue(object component)
				{
				}

				/// <summary>
				/// After parsing the typed text into the item, raises ItemChanged at the item's
				/// position so the editor copies the new value into the property. Any non-string
				/// value or other component type throws.
				/// </summary>
				public override void SetValue(object component, object value)
				{
					if(component is BindingListItem && value is string)
					{
						((BindingListItem)component).DisplayValue = (string)value;
						if(bindingList != null)
							bindingList.OnListChanged(ListChangedType.ItemChanged, bindingList.IndexOf(component));
					}
					else
						throw new InvalidOperationException(JalteZa.Framework.Translation.Translate.This("Unknown component or value type."));
				}

				public override bool ShouldSerializeValue(object component)
				{
					return false;
				}

				public override Type ComponentType
				{
					get {return typeof(BindingListItem);}
				}

				public override bool IsBrowsable
				{
					get {return true;}
				}
									
				public override bool IsReadOnly
				{
					get {return false;}
				}

				public override Type PropertyType
				{
					get {return typeof(string);}
				}

				#endregion
			}
			
			private bool isFixedSize;
			private Type baseElementType;
			/// <summary>
			/// Index of the pending row created by AddNew, or -1 when no row is pending.
			/// </summary>
			private int newIndex = -1;

			public BindingList(bool isFixedSize, Type baseElementType)
			{
				this.isFixedSize = isFixedSize;
				this.baseElementType = baseElementType;
			}

			#region IBindingList Members (partial)

			/// <summary>
			/// Swaps the two entries rather than shifting the ones between them; for the adjacent
			/// indices the up and down buttons pass, this is a one-step move. Out-of-range indices
			/// and the pending row are ignored. It raises Reset, not a move event, so the editor
			/// only rebuilds the property array (when writable) and leaves the live list's order
			/// alone.
			/// </summary>
			public void Move(int sourceIndex, int targetIndex)
			{
				if(sourceIndex < 0 || sourceIndex >= Count || sourceIndex == newIndex)
					return;
				if(targetIndex < 0 || targetIndex >= Count || targetIndex == newIndex)
					return;
				
				object temp = base[sourceIndex];
				base[sourceIndex] = base[targetIndex];
				base[targetIndex] = temp;
			
				OnListChanged(ListChangedType.Reset, 0);
			}

			public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
			{
				//sorting not supported
			}

			public PropertyDescriptor SortProperty
			{
				get {return null;} //sorting not supported
			}

			public bool SupportsSorting
			{
				get {return false;} //sorting not supported
			}

			public bool IsSorted
			{
				get {return false;} //sorting not supported
			}

			public ListSortDirection SortDirection
			{
				get {return ListSortDirection.Ascending;} //sorting not supported
			}

			public void RemoveSort()
			{
				//sorting not supported
			}

			public void AddIndex(PropertyDescriptor property)
			{
				//indexes not supported
			}


			public void RemoveIndex(PropertyDescriptor property)
			{
				//indexes not supported
			}

			public int Find(PropertyDescriptor property, object key)
			{
				return 0;
			}

			public bool SupportsSearching
			{
				get {return false;} //searching not supported
			}

			public event ListChangedEventHandler ListChanged;
			/// <summary>
			/// ListChangedEventArgs takes the new index before the old one, so the arguments are
			/// swapped on the way through; the two-argument overload passes one index for both.
			/// </summary>
			private void OnListChanged(ListChangedType type, int oldIndex, int newIndex)
			{
				if(ListChanged != null)
					ListChanged(this, new ListChangedEventArgs(type, newIndex, oldIndex));
			}
			
			private void OnListChanged(ListChangedType type, int index)
			{
				OnListChanged(type, index, index);
			}

			public bool SupportsChangeNotification
			{
				get {return true;}
			}

			/// <summary>
			/// New rows are filled only by typed text, so adding requires a growable list and a
			/// concrete, non-interface base type whose converter parses strings. AllowEdit applies
			/// the same type checks without the size check.
			/// </summary>
			public bool AllowNew
			{
				get {return !isFixedSize && baseElementType != null && 
							!baseElementType.IsAbstract &&
					        !baseElementType.IsInterface &&
							TypeDescriptor.GetConverter(baseElementType).CanConvertFrom(typeof(string));}
			}

			public bool AllowRemove
			{
				get {return !isFixedSize;}
			}

			public bool AllowEdit
			{
				get {return baseElementType != null && 
						    !baseElementType.IsAbstract &&
						    !baseElementType.IsInterface &&
							TypeDescriptor.GetConverter(baseElementType).CanConvertFrom(typeof(string));}
			}

			/// <summary>
			/// Acts only on the pending row. If it still holds null, CancelEdit removes it and
			/// clears newIndex, so index becomes -1 and nothing is announced. Otherwise newIndex is
			/// cleared before ItemAdded is raised, so the editor's IsNew check now passes and the
			/// value is written back.
			/// </summary>
			public void EndEdit(BindingListItem item)
			{
				if(newIndex < 0 || this[newIndex] != item)
					return;
				
				if(item.Value == null)
					CancelEdit(item);

				int index = newIndex;
				newIndex = -1;
				if(index != -1)
					OnListChanged(ListChangedType.ItemAdded, index, index);
			}

			/// <summary>
			/// RemoveAt raises ItemDeleted while newIndex still points at this row, so the editor
			/// treats the deletion as part of the pending row and ignores it.
			/// </summary>
			public void CancelEdit(BindingListItem item)
			{
				if(newIndex < 0 || this[newIndex] != item)
					return;
				
				RemoveAt(newIndex);
				newIndex = -1;
			}

			/// <summary>
			/// Appends an empty item that keeps a back-reference to this list. newIndex is recorded
			/// before ItemAdded is raised, so the editor skips the notification until EndEdit
			/// commits the row. An abstract base type yields null.
			/// </summary>
			public object AddNew()
			{
				if(baseElementType != null && !baseElementType.IsAbstract)
				{
					BindingListItem item = new BindingListItem(null,
					                                           baseElementType,
					                                           this);
					int newIndex = base.Add(item);
					this.newIndex = newIndex;
					OnListChanged(ListChangedType.ItemAdded, newIndex);

					return item;
				}
				else
					return null;
			}

			public bool IsNew(int index)
			{
				return newIndex != -1 && newIndex == index;
			}

			#endregion
			
			#region IList "Not Supported" Members

			/// <summary>
			/// Bulk and reordering operations throw; only the single-item members below raise
			/// ListChanged.
			/// </summary>
			public override void AddRange(ICollection c)
			{
				throw new NotImplementedException(JalteZa.Framework.Translation.Translate.This("Not implemented."));
			}

			public override void SetRange(int index, ICollection c)
			{
				throw new NotImplementedException(JalteZa.Framework.Translation.Translate.This("Not implemented."));
			}

			public override void InsertRange(int index, ICollection c)
			{
				throw new NotImplementedException(JalteZa.Framework.Translation.Translate.This("Not implemented."));
			}
			public override void RemoveRange(int index, int count)
			{
				throw new NotImplementedException(JalteZa.Framework.Translation.Translate.This("Not implemented."));
			}

			public override void Sort()
			{
				throw new NotImplementedException(JalteZa.Framework.Translation.Translate.This("Not implemented."));
			}

			public override void Sort(int index, int count, System.Collections.IComparer comparer)
			{
				throw new NotImplementedException(JalteZa.Framework.Translation.Translate.This("Not implemented."));
			}

			public override void Sort(System.Collections.IComparer comparer)
			{
				throw new NotImplementedException(JalteZa.Framework.Translation.Translate.This("Not implemented."));
			}

			public override void Reverse()
			{
				throw new NotImplementedException(JalteZa.Framework.Translation.Translate.This("Not implemented."));
			}

			public override void Reverse(int index, int count)
			{
				throw new NotImplementedException(JalteZa.Framework.Translation.Translate.This("Not implemented."));
			}

			#endregion

			#region Supported IList overrides

			/// <summary>
			/// Raises ItemAdded at the appended position; AddElement relies on this to push the new
			/// element into the property at once.
			/// </summary>
			public override int Add(object value)
			{
				int newIndex = base.Add (value);
				OnListChanged(ListChangedType.ItemAdded, newIndex);
				return newIndex;
			}

			public override void Remove(object obj)
			{
				int index = base.IndexOf(obj);
				if (index == -1)
					return;
				
				base.RemoveAt(index);
				OnListChanged(ListChangedType.ItemDeleted, index);
			}

			/// <summary>
			/// Raises ItemDeleted at the removed position, which the editor mirrors with RemoveAt
			/// on the live list.
			/// </summary>
			public override void RemoveAt(int index)
			{
				base.RemoveAt (index);
				OnListChanged(ListChangedType.ItemDeleted, index, index);
			}

			/// <summary>
			/// Insert raises no ListChanged, so an insert made this way is not written back.
			/// </summary>
			public override void Insert(int index, object value)
			{
				base.Insert (index, value);
			}

			/// <summary>
			/// The setter raises ItemChanged even when the same item is stored again;
			/// BringUpEditPanel uses this to push an edited value back.
			/// </summary>
			public override object this[int index]
			{
				set
				{
					base[index] = value;
					OnListChanged(ListChangedType.ItemChanged, index);
				}
			}

			#endregion

			#region ITypedList Members

			/// <summary>
			/// "Values" as the list name matches dataGridTableStyle1.MappingName, so the grid
			/// applies that style and its single column.
			/// </summary>
			public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
			{
				return new PropertyDescriptorCollection(new PropertyDescriptor[]{new BindingListDescriptor(this)});
			}

			public string GetListName(PropertyDescriptor[] listAccessors)
			{
				return "Values";
			}

			#endregion
		}

		#endregion
		/// <summary>
		/// Arrays and list classes both pass the IList check. The list is treated as fixed-size
		/// only when the property is read-only and its value is null or fixed-size; a writable
		/// array property stays growable because the whole array is replaced on each change. Null
		/// elements are skipped, so grid rows line up with live-list positions only when the list
		/// holds no nulls. Each item keeps its element's runtime type, so that type's converter
		/// formats it.
		/// </summary>
		private void InitializeCustom()
		{
			if(!typeof(IList).IsAssignableFrom(propertyInfo.PropertyType))
				throw new InvalidOperationException(JalteZa.Framework.Translation.Translate.This("Property is not an IList."));
			
			IList list = propertyInfo.GetValue(instance, null) as IList;
			bool isFixedSize = !propertyInfo.CanWrite && (list == null || list.IsFixedSize);
				
			BindingList bindList = new BindingList(isFixedSize, baseElementType);
			if(list != null)
			{
				foreach(object value in list)
				{
					if(value == null)
						continue;
					
					Type type = value.GetType();
					bindList.Add(new BindingListItem(value, type));
				}
			}

			// Add stays disabled unless at least one entry in ElementTypes is concrete and not an
			// interface.
			this.btnAdd.Enabled = false;
			foreach(Type type in this.ElementTypes)
			{
                if (!type.IsAbstract && !type.IsInterface)
				{
					this.btnAdd.Enabled = true;
					break;
				}
			}

			// A fixed-size list can only be edited in place, and only when it has at least one
			// element.
			if(isFixedSize)
			{
				this.btnAdd.Enabled = false;
				this.btnRemove.Enabled = false;
				this.btnEdit.Enabled = (list != null && list.Count > 0);
			}

			// The handler is attached after the list is filled, so the initial Add calls raise
			// nothing that writes back to the property.
			bindList.ListChanged +=new ListChangedEventHandler(bindList_ListChanged);
			grid.DataSource = bindList;

		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region IEditor members

		public bool HandlesUITypeEditors
		{
			get {return true;}
		}

		/// <summary>
		/// For an array property the base type is the array's element type; otherwise it is the
		/// first declared collection item type. Example: a Shape[] property declaring Circle and
		/// Square gives base type Shape and offers both concrete types. A non-array property
		/// without declared item types throws.
		/// </summary>
		public void Init(object instance, PropertyInfo pInfo)
		{
			this.instance = instance;
			this.propertyInfo = pInfo;
			PropertyItemInfo pi = new PropertyItemInfo(pInfo);

			if (pi.HasCollectionItemTypes)
			{
				ElementTypes = pi.CollectionItemTypes;
				baseElementType = (propertyInfo.PropertyType.IsArray ? propertyInfo.PropertyType.GetElementType() : ((ElementTypes != null && ElementTypes.Length > 0) ? ElementTypes[0] : null));
			}
			else if(propertyInfo.PropertyType.IsArray)
			{
				ElementTypes = new Type[]{propertyInfo.PropertyType.GetElementType()};
				baseElementType = propertyInfo.PropertyType.GetElementType();
			}
			else
			{
				throw new InvalidOperationException (JalteZa.Framework.Translation.Translate.This("You must provide a Collection attribute."));
			}

			InitializeCustom();
		}

		/// <summary>
		/// Also accepts a property declared as System.Array, which has no element type of its own,
		/// by using the caller's arrayElementType.
		/// </summary>
		public void Init(object instance, PropertyInfo pInfo, Type arrayElementType)
		{
			this.instance = instance;
			this.propertyInfo = pInfo;
			PropertyItemInfo pi = new PropertyItemInfo(pInfo);
			

			if (pi.HasCollectionItemTypes)
			{
				ElementTypes = pi.CollectionItemTypes;
				baseElementType = (propertyInfo.PropertyType.IsArray ? propertyInfo.PropertyType.GetElementType() : ((ElementTypes != null && ElementTypes.Length > 0) ? ElementTypes[0] : null));
			}
			else if(propertyInfo.PropertyType.IsArray)
			{
				ElementTypes = new Type[]{propertyInfo.PropertyType.GetElementType()};
				baseElementType = propertyInfo.PropertyType.GetElementType();
			}
			else if (propertyInfo.PropertyType == typeof(Array))
			{
				ElementTypes = new Type[] { arrayElementType };
				baseElementType = arrayElementType;
			}
			else
			{
				throw new InvalidOperationException (JalteZa.Framework.Translation.Translate.This("You must provide a Collection attribute."));
			}

			InitializeCustom();
		}

		public object Instance {get {return instance;}}
		public Control EditorControl {get { return this;}}

		/// <summary>
		/// Rebuilds the grid from the property's current value with a new BindingList and a new
		/// handler subscription.
		/// </summary>
		public void PropertyChangedOutsideEditor()
		{
			InitializeCustom();
		}

		public event PropertyChangedEventHandler PropertyChanged;
		protected void OnPropertyChanged()
		{
			if (PropertyChanged != null)
				PropertyChanged(this,
								new PropertyChangedEventArgs(propertyInfo.Name));
		}
		#endregion

		#region Collection list manipulation

		/// <summary>
		/// Notifications for the pending new row are ignored. ItemChanged copies the item's value
		/// into the live list at the same index. ItemAdded calls OnItemAdded, then inserts into a
		/// growable live list; ItemDeleted removes from it. Arrays are fixed-size and skip both
		/// steps. A writable property is then replaced by an array of every value in grid order,
		/// skipping null items and null values of value types, and PropertyChanged fires. Example:
		/// moving row 2 up on a writable string[] raises Reset, which only rebuilds the array in
		/// the new order.
		/// </summary>
		private void bindList_ListChanged(object sender, ListChangedEventArgs e)
		{
			BindingList list = (BindingList)grid.DataSource;
			if(e.ListChangedType == ListChangedType.ItemAdded ||
				e.ListChangedType == ListChangedType.ItemChanged ||
				e.ListChangedType == ListChangedType.ItemDeleted)
			{
				if(list.IsNew(e.NewIndex))
					return; //do nothing because this is a new node being added (not edited)
			}

			IList actualList = (IList) propertyInfo.GetValue(instance, null);
			if(actualList != null && e.ListChangedType == ListChangedType.ItemChanged)
			{
				actualList[e.NewIndex] = ((BindingListItem)list[e.NewIndex]).Value;
			}
			else
			{
				switch(e.ListChangedType)
				{
					case ListChangedType.ItemAdded:
						object item = ((BindingListItem)list[e.NewIndex]).Value;
						OnItemAdded(item);
						if(actualList != null && !actualList.IsFixedSize)
							actualList.Insert(e.NewIndex, item);
						break;
					case ListChangedType.ItemDeleted:
						if(actualList != null && !actualList.IsFixedSize)
							actualList.RemoveAt(e.NewIndex);
						break;
				}
			}
			if(propertyInfo.CanWrite)
			{
				ArrayList newList = new ArrayList();
				foreach(BindingListItem item in list)
				{
					if(item == null)
						continue;
					else if (item.ValueType.IsValueType && item.Value == null)
						continue;
					newList.Add(item.Value);
				}
				// ToArray throws InvalidCastException if any value cannot be stored in an array of
				// baseElementType.
				propertyInfo.SetValue(instance, newList.ToArray(baseElementType), null);
			}
			OnPropertyChanged();
		}

		/// <summary>
		/// Called with the new element's value before it is inserted into the live list.
		/// </summary>
		protected virtual void OnItemAdded(object item)
		{
			//do nothing - override if needed
		}
		
		/// <summary>
		/// Removing through the bound list raises ItemDeleted, so the element also leaves the live
		/// list and, if writable, the property.
		/// </summary>
		protected virtual void OnRemoveClick(EventArgs e)
		{
			IBindingList list = (IBindingList)grid.DataSource;
			if(grid.CurrentRowIndex >= 0 && grid.CurrentRowIndex < list.Count)
				list.RemoveAt(grid.CurrentRowIndex);
		}
		
		/// <summary>
		/// Strings and value types are wrapped by the utility into an object the property sheet can
		/// edit; other values are edited as they are. After OK, the "Value" member is read back
		/// with the item's type, and reassigning the row through the indexer raises ItemChanged so
		/// the change is written back.
		/// </summary>
		protected virtual void BringUpEditPanel()
		{
			if(grid.CurrentRowIndex != -1)
			{
				BindingList list = (BindingList)grid.DataSource;
				BindingListItem item = (BindingListItem)list[grid.CurrentRowIndex];
				object o = null;
				if( item.ValueType == typeof(string) || item.ValueType.IsValueType )
				{
					object additionalEditableObject = PrimitivePropertyGridUtility.GetEditableSimpleObject(item.ValueType, false, item.Value );
					o = additionalEditableObject;
				}
				else
				{
					o = item.Value;
				}
				using(PropertySheetsEditor editor = new PropertySheetsEditor(o))
				{
					if(editor.ShowDialog() == DialogResult.OK)
					{
						item.Value = PrimitivePropertyGridUtility.GetValueOnObject(o, "Value", item.ValueType, false);
						list[grid.CurrentRowIndex] = item;
					}
				}
			}
		}

		/// <summary>
		/// Returns the selected row's element, or null when no row is selected.
		/// </summary>
		protected object GetCurrentObject()
		{
			if(grid.CurrentRowIndex != -1)
			{
				BindingList list = (BindingList)grid.DataSource;
				BindingListItem item = (BindingListItem)list[grid.CurrentRowIndex];
				return item.Value;
			}

			return null;
		}

		/// <summary>
		/// A single element type is added without a prompt. Otherwise a popup under the button
		/// lists each concrete type, labelled with its TypeFriendlyUserNameAttribute name when that
		/// name is non-empty, else the type name; each menu item's Tag carries the type for
		/// btnAdd_Menu_Click.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			if(this.ElementTypes.Length == 1)
			{
				AddElement(this.ElementTypes[0]);
			}
			else
			{
				ContextMenu menu = new ContextMenu();
				foreach(Type type in this.ElementTypes)
				{
					if(type.IsAbstract || type.IsInterface)
						continue;
					
					string content = type.Name;
					object[] attributes = type.GetCustomAttributes(typeof(TypeFriendlyUserNameAttribute), true);
					if(attributes != null && attributes.Length > 0 && ((TypeFriendlyUserNameAttribute)attributes[0]).Name != null && ((TypeFriendlyUserNameAttribute)attributes[0]).Name.Length > 0)
						content = ((TypeFriendlyUserNameAttribute)attributes[0]).Name;
					MenuItem item = new MenuItem(content, new System.EventHandler(btnAdd_Menu_Click));
					item.Tag = type;
					menu.MenuItems.Add(item);
				}
				menu.Show(this.btnAdd, new Point(0, this.btnAdd.Height + 1));
			}
		}

		private void btnAdd_Menu_Click(object sender, EventArgs e)
		{
			AddElement(((MenuItem)sender).Tag as Type);
		}

		/// <summary>
		/// Strings start as an empty string; other types need a public parameterless constructor
		/// for Activator.CreateInstance. The item has no list reference, so Add commits it to the
		/// property immediately, and the new row is then selected and opened in the edit dialog.
		/// </summary>
		private void AddElement(Type elementType)
		{
			if(elementType == null)
				return;
							
			object value = null;
			if(elementType == typeof(string))
				value = "";
			else
				value = Activator.CreateInstance(elementType);
			IBindingList list = (IBindingList)grid.DataSource;
			grid.CurrentRowIndex = list.Add(new BindingListItem(value, elementType));
			this.BringUpEditPanel();
		}
		private void btnRemove_Click(object sender, EventArgs e)
		{
			OnRemoveClick(e);
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			this.BringUpEditPanel();
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnUp = new System.Windows.Forms.Button();
			this.btnDown = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.grid = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnEdit
			// 
			this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEdit.Location = new System.Drawing.Point(2, 52);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(75, 23);
			this.btnEdit.TabIndex = 3;
			this.btnEdit.Text = "&Edit";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRemove.Location = new System.Drawing.Point(2, 26);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(75, 23);
			this.btnRemove.TabIndex = 2;
			this.btnRemove.Text = "&Remove";
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnUp
			// 
			this.btnUp.Image = global::JalteZa.Core.Properties.Resources.ArrowUp;
			this.btnUp.Location = new System.Drawing.Point(2, 78);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(25, 23);
			this.btnUp.TabIndex = 4;
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// btnDown
			// 
			this.btnDown.Image = global::JalteZa.Core.Properties.Resources.ArrowDown;
			this.btnDown.Location = new System.Drawing.Point(2, 104);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(25, 23);
			this.btnDown.TabIndex = 5;
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdd.Location = new System.Drawing.Point(2, 0);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 1;
			this.btnAdd.Text = "&Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// grid
			// 
			this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
			this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.grid.CaptionVisible = false;
			this.grid.ColumnHeadersVisible = false;
			this.grid.DataMember = "";
			this.grid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grid.Location = new System.Drawing.Point(0, 0);
			this.grid.Name = "grid";
			this.grid.RowHeaderWidth = 16;
			this.grid.Size = new System.Drawing.Size(295, 164);
			this.grid.TabIndex = 0;
			this.grid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.grid;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "Values";
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.MappingName = "Value";
			this.dataGridTextBoxColumn1.Width = 75;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnAdd);
			this.panel1.Controls.Add(this.btnEdit);
			this.panel1.Controls.Add(this.btnDown);
			this.panel1.Controls.Add(this.btnUp);
			this.panel1.Controls.Add(this.btnRemove);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(295, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(77, 164);
			this.panel1.TabIndex = 6;
			// 
			// InPlaceCollectionEditor
			// 
			this.Controls.Add(this.grid);
			this.Controls.Add(this.panel1);
			this.Name = "InPlaceCollectionEditor";
			this.Size = new System.Drawing.Size(372, 164);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region UI event overrides
		/// <summary>
		/// Draws a one-pixel border around the grid, which OnLayout places at (1,1).
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
			e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, grid.Width+1, grid.Height+1);
		}

		/// <summary>
		/// Below 150 pixels wide, the three text buttons switch to icons and the panel shrinks to
		/// the arrow buttons' width: btnDown.Right is 2 + 25 = 27, so the panel becomes 26. The
		/// addText flag makes each switch happen once per width crossing, and restoring clears it.
		/// </summary>
		protected override void OnLayout(LayoutEventArgs e)
		{
			if (Width < 150 && addText == null)
			{
				// save original widths and texts
				this.largePanelWidth = this.panel1.Width;		
				this.addText = btnAdd.Text;
				this.btnAdd.Text = string.Empty;
				this.btnAdd.Image = Properties.Resources.Add;
				this.editText = btnEdit.Text;
				this.btnEdit.Text = string.Empty;
				this.btnEdit.Image = Properties.Resources.Edit;
				this.removeText = btnRemove.Text;
				this.btnRemove.Text = string.Empty;
				this.btnRemove.Image = Properties.Resources.Delete;
				this.panel1.Width = btnDown.Right - 1;
			}
			else if (Width >= 150 && addText != null)
			{
				// restore original widths and texts
				this.btnAdd.Image = null;
				this.btnAdd.Text = addText;			
				this.btnEdit.Image = null;
				this.btnEdit.Text = editText;	
				this.btnRemove.Image = null; 
				this.btnRemove.Text = removeText;	
				this.panel1.Width = largePanelWidth;
				this.addText = null; 
			}

			base.OnLayout (e);
			// The grid fills the area left of the button panel, leaving a one-pixel border on each
			// side.
			grid.Bounds = new Rectangle(1, 1, panel1.Left - 2, Height-2);
			if (grid.TableStyles.Count == 0)
				return;
			if (grid.TableStyles[0].GridColumnStyles.Count == 0)
				return;

			// adjust column width to be slightly lower than grid.DisplayRectangle
			grid.TableStyles[0].GridColumnStyles[0].Width =
				grid.DisplayRectangle.Width
				- grid.RowHeaderWidth
				- SystemInformation.VerticalScrollBarWidth;
		}

		#endregion

		#region Up and Down buttons

		/// <summary>
		/// Only a row above the last can move down; the selection follows the moved row to index+1.
		/// </summary>
		private void btnDown_Click(object sender, EventArgs e)
		{
			BindingList list = (BindingList)grid.DataSource;
			int index = grid.CurrentRowIndex;
			if(index >= 0 && index < list.Count-1)
			{
				list.Move(index, index+1);
				grid.CurrentRowIndex = index+1;
			}
		}

		/// <summary>
		/// Only a row below the first can move up; the selection follows it to index-1.
		/// </summary>
		private void btnUp_Click(object sender, EventArgs e)
		{
			BindingList list = (BindingList)grid.DataSource;
			int index = grid.CurrentRowIndex;
			if(index >= 1 && index < list.Count)
			{
				list.Move(index, index-1);
				grid.CurrentRowIndex = index-1;
			}
		}

		#endregion

	}
}
