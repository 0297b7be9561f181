/*
 * Edits a property whose type is an array of enum values as a grid with two columns: a check box
 * and the display text for every value of the element enum. Init stores the target object and
 * PropertyInfo, then LoadValues builds a BindingList that lists the array's elements first,
 * checked and in array order, followed by the enum's other values, unchecked. Every change to that
 * list goes through bindingList_ListChanged. This includes a check toggle, a move, or either
 * select button. The handler writes the checked values back as a new array in row order and raises
 * PropertyChanged. The internalChange flag lets bulk edits skip the write that each item would
 * otherwise trigger.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.PropertySheets
{
    /// <summary>
    /// This editor can be used with arrays of any enum type.
    /// </summary>
    /// <remarks>
    /// It allows the user to add or remove elements from the array and change the order in which
    /// they are evaluated.
    /// </remarks>
    internal partial class EnumArrayPropertyEditor : UserControl, IEditor
    {
        private PropertyInfo propertyInfo;
        private Object instance;
        /// <summary>
        /// While true, list change notifications are ignored; it is set only around the bulk check
        /// edits of the select buttons.
        /// </summary>
        private bool internalChange = false;
        private BindingList<BindingListItem> bindingList;
        
        public EnumArrayPropertyEditor()
        {
            InitializeComponent();
        }

        private void LoadValues()
        {
            // Detaching from the old list stops it from writing to the property after it has been
            // replaced by a new one.
            if(bindingList != null)
                bindingList.ListChanged -= bindingList_ListChanged;

            bindingList = new BindingList<BindingListItem>();
            
            Dictionary<Object, bool> addedValues = new Dictionary<object, bool>();


            // first the values that are in the array, in the correct order and checked
            Array elements = (Array)propertyInfo.GetValue(instance, null);
            if (elements != null)
            {
                // Every non-null element gets its own checked row, so a value repeated in the
                // array shows up as several rows; the dictionary only records which values need no
                // unchecked row later. Example: array [C, A] over enum A, B, C gives rows C
                // checked, A checked, B unchecked.
                foreach (Object element in elements)
                {
                    Object value = element;
                    if (value != null)
                    {
                        bindingList.Add(new BindingListItem(value, true));
                        addedValues[value] = true;
                    }
                }
            }

            // now add the rest of the values that are not in the array, unchecked
            foreach (Object value in Enum.GetValues(propertyInfo.PropertyType.GetElementType()))
            {
                if (!addedValues.ContainsKey(value))
                    bindingList.Add(new BindingListItem(value, false));
            }

            dgValues.AutoGenerateColumns = false;
            dgValues.DataSource = bindingList;

            // Subscribing only after DataSource is set keeps the binding setup from writing the
            // property back.
            bindingList.ListChanged += bindingList_ListChanged;
        }

        /// <summary>
        /// Called when the array changes.
        /// </summary>
        void bindingList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Bulk edits set this flag, change the items, then call this handler once themselves.
            if(internalChange)
                return;

            // first, count how many checked items were selected
            int count = 0;
            // The first pass sizes the array and the second fills it in row order, so the property
            // gets exactly the checked values in the order shown. With rows C checked, A checked,
            // B unchecked the result is [C, A].
            foreach (BindingListItem blistItem in bindingList)
            {
                if (blistItem.Checked)
                    count++;
            }

            // now create the array of checked items
            Array checkedItems = Array.CreateInstance(propertyInfo.PropertyType.GetElementType(), count);
            count = 0;
            foreach (BindingListItem blistItem in bindingList)
            {
                if (blistItem.Checked)
                    checkedItems.SetValue(blistItem.Value, count++);
            }
            
            // update the property
            propertyInfo.SetValue(instance, checkedItems, null);

            // raise the property changed event
            if( PropertyChanged != null )
                PropertyChanged(this, new PropertyChangedEventArgs( propertyInfo.Name ));
            
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            internalChange = true;

            foreach (BindingListItem blistItem in bindingList)
                blistItem.Checked = true;

            internalChange = false;

            // A single write for the whole bulk change; the handler does not look at the event
            // arguments.
            bindingList_ListChanged(bindingList, new ListChangedEventArgs(ListChangedType.Reset, 0));
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            internalChange = true;

            foreach (BindingListItem blistItem in bindingList)
                blistItem.Checked = false;

            internalChange = false;

            bindingList_ListChanged(bindingList, new ListChangedEventArgs(ListChangedType.Reset, 0));
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            if (dgValues.CurrentRow == null)
                return;
            MoveItem((BindingListItem)dgValues.CurrentRow.DataBoundItem, -1);
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            if (dgValues.CurrentRow == null)
                return;
            MoveItem((BindingListItem)dgValues.CurrentRow.DataBoundItem, +1);
        }

        /// <summary>
        /// Swaps the item with its neighbour at index + direction and does nothing if the item is
        /// not found or would pass either end. Each indexer assignment raises ListChanged, so the
        /// property is written after each one, and the last write has the swapped order.
        /// </summary>
        private void MoveItem(BindingListItem item, int direction)
        {
            int index = bindingList.IndexOf(item);
            if (index == -1)
                return;

            int newIndex = index + direction;
            if (newIndex < 0 || newIndex >= bindingList.Count)
                return;

            BindingListItem blistItem = bindingList[newIndex];
            bindingList[newIndex] = item;
            bindingList[index] = blistItem;

            // Makes the moved row current and the only selected row, so repeated clicks keep
            // moving the same item.
            SetCurrentRow(item);
        }

        private void SetCurrentRow(BindingListItem item)
        {
            foreach (DataGridViewRow row in dgValues.Rows)
            {
                if (row.DataBoundItem == item)
                {
                    dgValues.CurrentCell = row.Cells[0];
                    row.Selected = true;
                }
                else
                {
                    row.Selected = false;
                }
            }
        }

        #region Nested Types

        /// <summary>
        /// Row model for the grid; raising PropertyChanged from Checked lets the BindingList report
        /// a toggle as a list change.
        /// </summary>
        private class BindingListItem : INotifyPropertyChanged
        {
            private object value;
            private bool selected;
            private string displayText;

            public BindingListItem(Object value, bool selected)
            {
                this.value = value;
                this.selected = selected;

                // The display text is the DescriptionAttribute of the enum field named after the
                // value, or the value's name if there is none.
                FieldInfo fi = value.GetType().GetField(value.ToString());

                DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
                displayText = (attributes.Length > 0)
                                  ? attributes[0].Description
                                  : value.ToString();
            }

            public object Value
            {
                get { return value; }
            }

            public string DisplayText
            {
                get{ return displayText; }
            }

            public bool Checked
            {
                get
                {
                    return selected; 
                }
                set
                {
                    // Raising only on a real change avoids needless list notifications and
                    // property writes.
                    if(selected == value)
                        return;
                    selected = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Checked"));
                }
            }

            #region INotifyPropertyChanged Members

            public event PropertyChangedEventHandler PropertyChanged;

            #endregion
        }
        #endregion

        #region IEditor Members

        public bool HandlesUITypeEditors
        {
            get { return false; }
        }

        public void Init(object instance, PropertyInfo propertyInfo)
        {
            this.propertyInfo = propertyInfo;
            this.instance = instance;
            
            // A read-only property can still be viewed, but all four buttons and the check box
            // column are disabled.
            btnMoveDown.Enabled = propertyInfo.CanWrite;
            btnMoveUp.Enabled = propertyInfo.CanWrite;
            btnSelectAll.Enabled = propertyInfo.CanWrite;
            btnUnselectAll.Enabled = propertyInfo.CanWrite;
            checkedColumn.ReadOnly = !propertyInfo.CanWrite;
            
            LoadValues();
        }

        public Control EditorControl
        {
            get { return this; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Rebuilds from the current property value, so unchecked rows go back to the enum's
        /// declaration order.
        /// </summary>
        public void PropertyChangedOutsideEditor()
        {
            LoadValues();
        }

        #endregion
    }
}
