/*
 * In-place editor that shows a merge data value's PreMergedData, converted from HTML to plain
 * text, in a multiline text box. Init must run first, since it stores the object and property that
 * every later read and write uses. When the text box is validated and editable, the value is
 * cloned, given the new text, written back through the property setter, announced with the
 * property's name, and reloaded. After each load the box turns read-only when there is no value,
 * when the shown text holds both '[' and ']', or when the raw data holds both '<' and '>'.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.TypeEditors
{
	public class MergeEditorInPlaceEditor : System.Windows.Forms.UserControl, IEditor
	{
		private System.Windows.Forms.TextBox txtData;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private object instance;
		private PropertyInfo propertyInfo;

		public MergeEditorInPlaceEditor()
		{
			InitializeComponent();
			// Validating fires as focus leaves the text box, which is when edits are written back.
			this.txtData.Validating += new CancelEventHandler(txtData_Validating);
		}

		/// <summary>
		/// The height is applied after the designer setup, so it replaces the 96-pixel default.
		/// </summary>
		public MergeEditorInPlaceEditor(int height) : this()
		{
			this.Height = height;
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtData = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// txtData
			// 
			this.txtData.AcceptsReturn = true;
			this.txtData.Dock = DockStyle.Fill;
			this.txtData.Location = new System.Drawing.Point(0, 0);
			this.txtData.Multiline = true;
			this.txtData.Name = "txtData";
			this.txtData.Size = new System.Drawing.Size(328, 96);
			this.txtData.TabIndex = 0;
			this.txtData.Text = "";
			// 
			// MergeEditorInPlaceEditor
			// 
			this.Controls.Add(this.txtData);
			this.Name = "MergeEditorInPlaceEditor";
			this.Size = new System.Drawing.Size(328, 96);
			this.ResumeLayout(false);

		}
		#endregion

		#region IEditor Members

		#region IEditor Members

		public bool HandlesUITypeEditors
		{
			// Returns false, unlike the link return editor, which returns true.
			get { return false; }
		}

		public void Init(object instance, PropertyInfo propertyInfo)
		{
			this.instance = instance;
			this.propertyInfo = propertyInfo;
			RefreshValue();
		}

		public Control EditorControl
		{
			get { return this; }
		}

		public event PropertyChangedEventHandler PropertyChanged;
		#endregion
		#endregion

		#region IEditor Members


		public void PropertyChangedOutsideEditor()
		{
			this.RefreshValue();
		}

		#endregion

		private void RefreshValue()
		{
			// Any property value that is neither null nor a merge data type makes this throw.
			object temp = this.propertyInfo.GetValue(this.instance, null);
			if (temp == null)
			{
				this.txtData.Text = "";
				this.txtData.ReadOnly = true;
			}
			else if (temp is AbstractMergeDataType)
			{
				AbstractMergeDataType value = (AbstractMergeDataType)temp;
				if (value.PreMergedData != null)
				{
					this.txtData.Text = JalteZa.Framework.HTMLToTextConverter.ConvertToASCII(value.PreMergedData, true);
					// For example, "Dear [Name]" stays read-only, and so does raw "<b>Hi</b>",
					// even though its converted text shows no tags.
					if (this.txtData.Text != null)
						this.txtData.ReadOnly = (
							(this.txtData.Text.IndexOf('[') != -1 && this.txtData.Text.IndexOf(']') != -1) ||
							(value.PreMergedData.IndexOf('<') != -1 && value.PreMergedData.IndexOf('>') != -1));
					else
						this.txtData.ReadOnly = false;
				}
				else
				{
					this.txtData.Text = "";
					this.txtData.ReadOnly = false;
				}
			}
			else
			{
				throw new Exception("this editor can only be used on merge data types".This());
			}
		}

		private void UpdateObject()
		{
			object temp = this.propertyInfo.GetValue(this.instance, null);
			if (temp == null)
			{
				// you just changed it, if it was ever not null someone will know :-)
				RefreshValue();
			}
			else if (temp is AbstractMergeDataType)
			{
				AbstractMergeDataType value = (AbstractMergeDataType)temp;
				// The setter receives the object returned by Clone rather than the one read from
				// the property, and the event is raised only after that write.
				value = value.Clone();
				value.PreMergedData = this.txtData.Text;
				this.propertyInfo.SetValue(this.instance, value, null);

				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs(this.propertyInfo.Name));

				// Reloading recomputes ReadOnly from the saved text, so typing a "[...]" pair
				// locks the box after the first save.
				RefreshValue();
			}
		}

		private void txtData_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A read-only box is skipped, so its text never reaches the object.
			if (!this.txtData.ReadOnly)
				UpdateObject();
		}
	}
}
