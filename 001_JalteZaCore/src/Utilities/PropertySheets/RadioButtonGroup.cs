using System.Reflection;

namespace JalteZa.Core.Utilities.PropertySheets
{
	using System.Windows.Forms;
	using JalteZa.Core.PropertySheets;
	using JalteZa.Core.PropertySheets.Internals;
	using JalteZa.Framework;
	using JalteZa.Framework.Translation;
	using System;
	using System.ComponentModel;


	/// <summary>
	/// Displays standard values available for the property's type in a FlowLayoutPanel.
	/// </summary>
	/// <remarks>
	/// The radio button group created by this class has its AutoSize property- and AutoSizeMode property set to true
	/// which should make the radio buttons fit nicely within the property call.
	/// </remarks>
	public class RadioButtonGroup : FlowLayoutPanel, IEditor
	{
        
		private object instance;
		private PropertyInfo propertyInfo;

		/// <summary>
		/// Creates a new RadioButtonGroup control with its FlowDirection property set to top down.
		/// </summary>
		public RadioButtonGroup()
		{
			this.FlowDirection = FlowDirection.TopDown;
			this.AutoSize = true;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		}

		/// <summary>
		/// Creates a new RadioButtonGroup control with its FlowDirection property set to the passed value.
		/// </summary>
		/// <param name="flowDirection">Controls wich way the elements are laid out</param>
		public RadioButtonGroup(object flowDirection)
		{
			// The argument must be a boxed FlowDirection, otherwise the cast throws.
			this.FlowDirection = (FlowDirection) flowDirection;
			this.AutoSize = true;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		}

		#region IEditor Members

		/// <summary>
		/// Always returns false.
		/// </summary>
		public bool HandlesUITypeEditors
		{
			get { return false; }
		}

		/// <summary>
		/// Throws when the property type has no standard values. There is one button per standard
		/// value, with the value in Tag. Handlers are attached only after the initial check, so the
		/// initial check neither writes to the property nor raises PropertyChanged.
		/// </summary>
		public void Init(object instance, PropertyInfo propertyInfo)
		{
			this.instance = instance;
			this.propertyInfo = propertyInfo;
			PropertyItemInfo propInfo = new PropertyItemInfo(propertyInfo);
			if (!propInfo.HasStandardValues)
				throw new Exception(Translate.This("You cannot use RadioButtonGroup with a type that does not have standard values."));

			object val = propertyInfo.GetValue(instance, null);
			this.SuspendLayout();
			foreach(object item in propInfo.StandardValues)
			{
				RadioButton rb = new RadioButton();
				rb.AutoSize = true;
				rb.Dock = DockStyle.Top;
				rb.Text = CamelCaseSpliter.SplitCamelCaseString(item.ToString());
				rb.Parent = this;
				rb.Margin = new Padding(0, 0, 6, 3);
				rb.Tag = item;
				
			}
			this.ResumeLayout();
			PropertyChangedOutsideEditor();
			EventHandler ev = new EventHandler(rb_CheckedChanged);
			foreach(object o in Controls)
			{
				// This cast assumes every child is a RadioButton, which holds because Init adds
				// only those.
				RadioButton rb = (RadioButton) o;
				rb.CheckedChanged += ev;
			}
			TabStop = true;
		}

		public Control EditorControl
		{
			get { return this; }
		}

		public event PropertyChangedEventHandler	PropertyChanged;

		/// <summary>
		/// Checks the button whose Tag equals the current value. If none matches, the checked state
		/// is left as it was.
		/// </summary>
		public void	PropertyChangedOutsideEditor()
		{
			object val = propertyInfo.GetValue(instance, null);
			foreach(Control c in this.Controls)
			{
				RadioButton rb = c as RadioButton;
				if (rb != null && rb.Tag.Equals(val))
				{
					rb.Checked = true;
					return;
				}
			}
		}

		#endregion

		private void rb_CheckedChanged(object sender, EventArgs e)
		{
			propertyInfo.SetValue(instance, ((RadioButton) sender).Tag, null);
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(this.propertyInfo.Name));
		}
	}
}
