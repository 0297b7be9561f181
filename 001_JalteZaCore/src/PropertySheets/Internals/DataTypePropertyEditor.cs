/*
 * Property sheet editor for a property of type Type. A read-only text box shows the current type's
 * name, and a browse button opens DataTypePropertyEditorForm to choose another. Init checks the
 * property type and builds the property's own TypeConverter, which both formats the name and feeds
 * the dialog. An accepted choice is written through reflection, PropertyChanged is raised, and the
 * box is refreshed.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Properties;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.PropertySheets.Internals
{
	/// <summary>
	/// Edits a Type property whose TypeConverter lists data types: shows the chosen type's name
	/// and opens the type tree dialog to pick another.
	/// </summary>
	public class DataTypePropertyEditor : UserControl, IEditor
	{
		private TextBox tbType = new TextBox();
		private Button btnBrowse = new Button();
		private object instance;
		private PropertyInfo propertyInfo;
		private AbstractTypeListTypeConverter typeConverter;

		public DataTypePropertyEditor()
		{
			tbType.ReadOnly = true;
			tbType.Location = new System.Drawing.Point(0, 1);
			tbType.Size = new System.Drawing.Size(301, 20);
			tbType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			btnBrowse.Image = Resources.BrowseDots;
			btnBrowse.Location = new System.Drawing.Point(303, 0);
			btnBrowse.Size = new System.Drawing.Size(22, 22);
			btnBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnBrowse.Click += new EventHandler(btnBrowse_Click);
			this.Controls.Add(btnBrowse);
			this.Controls.Add(tbType);
			this.Size = new System.Drawing.Size(325, 22);
		}

		#region IEditor Members
		public event PropertyChangedEventHandler PropertyChanged;

		public bool HandlesUITypeEditors
		{
			get { return true; }
		}

		public void Init(object instance, PropertyInfo propertyInfo)
		{
			// Any other property type would fail the Type casts in the reads below, so it is
			// refused here.
			if (propertyInfo.PropertyType != typeof(Type))
				throw new Exception(Translate.This("You cannot use DataTypePropertyEditor with a property that is not of Type type."));
			this.instance = instance;
			this.propertyInfo = propertyInfo;
			// The converter is created from the type name on the property's
			// TypeConverterAttribute, so the property must carry one naming an
			// AbstractTypeListTypeConverter.
			TypeConverterAttribute attribute = (TypeConverterAttribute)Attribute.GetCustomAttribute(propertyInfo, typeof(TypeConverterAttribute));
			typeConverter = (AbstractTypeListTypeConverter)Activator.CreateInstance(Type.GetType(attribute.ConverterTypeName));
			PropertyChangedOutsideEditor();
		}

		public Control EditorControl
		{
			get { return this; }
		}

		public void PropertyChangedOutsideEditor()
		{
			Type type = (Type)propertyInfo.GetValue(instance, null);
			// A null value shows as an empty box without reaching the converter.
			tbType.Text = type == null ? string.Empty : typeConverter.ConvertToString(type);
		}
		#endregion

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			using (DataTypePropertyEditorForm form = new DataTypePropertyEditorForm(typeConverter))
			{
				form.SelectedType = (Type)propertyInfo.GetValue(instance, null);
				// Cancel or an empty selection leaves the property untouched and raises no event.
				if (form.ShowDialog(this) != DialogResult.OK || form.SelectedType == null)
					return;
				propertyInfo.SetValue(instance, form.SelectedType, null);
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyInfo.Name));
				// This rereads the property instead of showing the form's choice, so the box shows
				// what the setter actually kept.
				PropertyChangedOutsideEditor();
			}
		}
	}
}
