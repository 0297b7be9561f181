using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Reflection;
using System.Runtime.CompilerServices;
using JalteZa.Framework;
using JalteZa.Framework.Utilities;

namespace JalteZa.Core.Utilities.PropertySheets
{
	///<summary>
	/// The InPlaceHistoryAwareEditableCombo can be used as editor for properties. It acts much like a Combobox
	/// but will also save earlier entered values for the purpose of remembering often used usernames etc.
	///</summary>
	public class InPlaceHistoryAwareEditableCombo : System.Windows.Forms.UserControl, global::JalteZa.Core.PropertySheets.IEditor
	{
		///<summary>
		/// The comboBox, i.e. the 'Control'
		///</summary>
		private System.Windows.Forms.ComboBox comboBox1;
	
		///<summary>
		/// THe category used to save history entries.
		///</summary>
		private string category;
		
		///<summary>
		/// The property being edited
		///</summary>
		PropertyInfo propertyInfo;

		///<summary>
		/// The instance object the property belongs to.
		///</summary>
		object instance;

        ///<summary>
        /// Required designer variable.
        ///</summary>
		private System.ComponentModel.Container components = null;
		
		///<summary>
		/// Creates a new editor.
		///</summary>
		///<param name="category">The category that save history entries uses.</param>
		public InPlaceHistoryAwareEditableCombo(string category)
		{
			this.category = category;
			
			InitializeComponent();
			// The history is read once here and bound as the DataSource. Replacing the DataSource
			// later rebuilds the whole item list.
			string[] history = History.GetHistory(category);
			comboBox1.DataSource = history;
			// Leaving the combo is what records typed text in the history.
			comboBox1.Leave += new EventHandler(ComboChanged);
			comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
		}
		
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		
	
		/// <summary>
		/// The internal combobox control used to actually create the user interface.
        /// </summary>
		public ComboBox Control
		{
			get
			{
				return comboBox1;
			}
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.comboBox1 = new HistoryAwareCombo();
			this.SuspendLayout();
			// 
			// comboBox1
			//
			this.comboBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox1.Location = new System.Drawing.Point(0, 0);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(296, 21);
			this.comboBox1.TabIndex = 0;
			this.comboBox1.Text = "comboBox1";
			// 
			// InPlaceHistoryAwareEditableCombo
			// 
			this.Controls.Add(this.comboBox1);
			this.Name = "InPlaceHistoryAwareEditableCombo";
			this.Size = new System.Drawing.Size(296, 24);
			this.ResumeLayout(false);

		}

        private void ComboChanged(object sender, EventArgs e)
        {
            // Only non-empty text that matches no list item (SelectedIndex -1) is added. The list
            // is then rebound so the new entry appears.
            if (comboBox1.SelectedIndex == -1)
                if (comboBox1.Text != null && comboBox1.Text.Length > 0)
                {
                    History.AddToHistory(category, comboBox1.Text);
                    string[] history = History.GetHistory(category);
                    comboBox1.DataSource = history;
                }
        }
		
		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Text here is this UserControl's Text, not the combo's. The property is written on
			// every selection change without raising PropertyChanged.
			if (comboBox1.SelectedItem == null)
				return;
			Text = comboBox1.SelectedItem.ToString();
			propertyInfo.SetValue(instance, Text, null);
		}
		#region IPropertyEditor Members
		#region IEditor Members

        ///<summary>
        /// Tell the editor that the property value might have been changed since the
        /// property page was instantiated.
        ///</summary>
		public void PropertyChangedOutsideEditor()
		{
			this.Refresh();
		}
        
        ///<summary>
        /// Requests the editor to refresh its current settings and uodate the Control
        /// as it should because of the new property settings.
        ///</summary>
		private void Refresh()
		{
			object o = propertyInfo.GetValue(instance, null);
			if(o == null)
			{
				comboBox1.Text = "";
			}
			else
			{
				comboBox1.Text = o.ToString();
			}
		}
		
		///<summary>
		/// Init the editor.
		///</summary>
		///<param name="instance">The object to be manipulated.</param>
		///<param name="propertyInfo">The property within the object we should manipulate.</param>
		public void Init(object instance, PropertyInfo propertyInfo)
		{
			this.propertyInfo = propertyInfo;
			this.instance = instance;
			this.Refresh();
		}
		
		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, e);
		}
		
		///<summary>
		/// The event used when a property is changed.
		///</summary>
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion
		
		
		///<summary>
		/// A control that we can embed in a property sheet or any other container.
		///</summary>
		public System.Windows.Forms.Control EditorControl
		{
			get 
			{
				return this;
			}
		}
		
		///<summary>
		/// Querirs the editor if it supports the UITypeEditor.
		///</summary>
		public bool HandlesUITypeEditors
		{
			get
			{
				return true;
			}
		}
		#endregion
	}
	
	///<summary>
	/// A custom attribute that allows us to specify that a property should be edited by the InPlaceHistoryAwareEditableCombo class.
	///</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
	public class HistoryStringEditorAttribute : global::JalteZa.Core.PropertySheets.PropertyEditorAttribute
	{
		private readonly string category;
		
		public HistoryStringEditorAttribute(string category)
		{
			// A null category is rejected. Any other string, including an empty one, is accepted.
			if(category == null)
				throw new Exception(JalteZa.Framework.Translation.Translate.This("category cannot be null"));
			this.category = category;
		}
		
		///<summary>
		/// Create a editor that should be used to edit the property.
		///</summary>
		///<returns>Always an instance of the type 'InPlaceHistoryAwareEditableCombo'.</returns>
		public override global::JalteZa.Core.PropertySheets.IEditor CreateEditor()
		{
			return new InPlaceHistoryAwareEditableCombo(category);
		}
	}

	///<summary>
	/// Combobox specialized for the purpose of supporting incremental searches.
	///</summary>
    class HistoryAwareCombo : ComboBox
    {
        public HistoryAwareCombo()
        {
			// DropDown lets the user type values that are not in the list.
			DropDownStyle = ComboBoxStyle.DropDown;
        }

		/// <summary>
		/// Try to match what the user enters.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress (e);
			
			// Rebuilds the text as it will be after this key replaces the selection. With "ap"
			// typed, the caret at 2, nothing selected and key 'p', the result is "APP".
			int selectionStart = SelectionStart;
			int selectionLength = SelectionLength;
			int selectionEnd = selectionStart + selectionLength;

			StringBuilder sb = new StringBuilder();
			sb.Append(Text.Substring(0, selectionStart));
			sb.Append(e.KeyChar.ToString());
			sb.Append(Text.Substring(selectionEnd));

			// Matching is a case-insensitive prefix test using upper case in the current culture.
			string searchText = sb.ToString().ToUpper();
			
			string[] items = new string[Items.Count];
			int[] indices = new int[Items.Count];
			for(int i=0; i<items.Length; i++)
			{
				items[i] = Items[i].ToString();
				indices[i] = i;
			}

			// Sorts the names together with their original positions so the alphabetically first
			// match wins and still maps back to its index. For example, ["pear","apple","apricot"]
			// sorts to ["apple","apricot","pear"] with indices [1,2,0]. "AP" matches apple and
			// selects index 1.
			Array.Sort(items, indices);

			int found = -1;
			for(int i=0; i<items.Length; i++)
			{
				if(items[i].ToUpper().StartsWith(searchText))
				{
					found = i;	
					break;
				}
			}
			
			// With no match, the key is passed on and typed normally.
			if(found == -1)
				e.Handled = false;
			else
			{
				SelectedIndex = indices[found];
				// Selects the completed tail after the typed character so the next key replaces
				// it. Typing "app" against "apple" selects from 3 with length 2, which is "le".
				Select(selectionStart + 1, Text.Length - (selectionStart + 1));
				e.Handled = true;
			}
		}
	}
}
