using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace JalteZa.Core.PropertySheets
{
	///<summary>
	/// Editor that can be used to update a String property that should contain locale information.
	///</summary>
	public class LocaleEditor : global::JalteZa.Core.PropertySheets.IEditor
	{
		private object instance;
		private PropertyInfo property;
		private System.Windows.Forms.ComboBox cbLocales;

		///<summary>
		/// Default constructor
		///</summary>
		public LocaleEditor()
		{
		}

		private void CreateEditorControl()
		{
			cbLocales = new ComboBox();
			// DropDownList allows only the listed locales to be chosen.
			cbLocales.DropDownStyle = ComboBoxStyle.DropDownList;
			// These name CultureInfo properties: the user sees DisplayName and the value is Name.
			cbLocales.DisplayMember = "DisplayName";
			cbLocales.ValueMember = "Name";
			LoadLocales();
			cbLocales.SelectionChangeCommitted += new EventHandler(cbLocales_SelectionChangeCommitted);
		}

		private void LoadLocales()
		{
			AbstractOrchestrationProject p = Utilities.CurrentProjectHolder.GetInstance().Project;
			// Without a current project the list stays empty.
			if (p == null) return;
			CultureInfo selectedCi = null;
			string value = (string)property.GetValue(instance, null);
			// A selection already in the combo takes precedence over the stored value, so
			// reloading keeps the user's pick.
			if (cbLocales.SelectedItem != null)
				value = ((CultureInfo)cbLocales.SelectedItem).Name;
			
			cbLocales.Items.Clear();
			foreach(string locale in p.ProjectSetupData.SupportedLocales)
			{
				// new CultureInfo throws for a name the system does not recognise.
				CultureInfo ci = new CultureInfo(locale);
				// This is an exact, case-sensitive match, so "en-us" does not select "en-US". If
				// nothing matches, the combo is left with no selection.
				if (locale == value)
					selectedCi = ci;
				cbLocales.Items.Add(ci);
			}
			cbLocales.SelectedItem = selectedCi;
		}

		///<summary>
		/// Stores the name of the selected locale in the property.
		///</summary>
		private void cbLocales_SelectionChangeCommitted(object sender, EventArgs e)
		{
			CultureInfo ci = (CultureInfo) cbLocales.SelectedItem;
			// With no selection, the invariant culture's name is stored.
			if (ci == null) ci = CultureInfo.InvariantCulture;
			property.SetValue(instance, ci.Name, null);
			OnPropertyChanged(new PropertyChangedEventArgs(property.Name));
		}

		///<summary>
		/// Internal method to propagate the information about the property change.
		///</summary>
		private void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			if(PropertyChanged != null)
				PropertyChanged(this, e);
		}

		#region IEditor Members


		///<summary>
		/// Initializes the editor.
		///</summary>
		///<param name="instance">The object to be manipulated.</param>
		///<param name="propertyInfo">The property within the object we should manipulate.</param>
		public void Init(object instance, PropertyInfo propertyInfo)
		{
			this.instance = instance;
			this.property = propertyInfo;	
		}

		///<summary>
		/// A control that we can embed in a property sheet or any other container.
		///</summary>
		public System.Windows.Forms.Control EditorControl
		{
			get
			{
				if(cbLocales == null)
					CreateEditorControl();
				return cbLocales;
			}
		}

		///<summary>
		/// Tells the editor it should NOT handle the UITypeEditor.
		///</summary>
		public bool HandlesUITypeEditors
		{
			get
			{
				return false;
			}
		}

		///<summary>
		/// Event used when a property is changed.
		///</summary>
		public event PropertyChangedEventHandler PropertyChanged;

		///<summary>
		/// Tells the editor there has been changes on the property that originates outside the editor.
		///</summary>
		public void PropertyChangedOutsideEditor()
		{
		}

		#endregion
	}
}
