using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;

using JalteZa.Framework.Translation;

namespace JalteZa.Framework
{
	/// <summary>
	/// Editor for default null values
	/// </summary>
	public class NullValuesEditor : UITypeEditor
	{
		/// <summary>
		/// Creates a new NullValuesEditor instance
		/// </summary>
		public NullValuesEditor() : base()
		{}

		/// <summary>
		/// [Overrides UITypeEditor.GetEditStyle()]
		/// Gets the editor style used by the <see cref="EditValue(ITypeDescriptorContext,IServiceProvider,object)"/> method
		/// </summary>
		/// <param name="context">
		/// An <see cref="ITypeDescriptorContext"/> that can be used to gain additional context information.
		/// </param>
		/// <returns>A UITypeEditorEditStyle value that indicates the style of editor used by the <see cref="EditValue(ITypeDescriptorContext,IServiceProvider,object)"/> method.<p/>
		/// If the UITypeEditor does not support this method, then <b>GetEditStyle</b> will return <see cref="UITypeEditorEditStyle.None"/>.
		/// </returns>
		[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// [Overrides UITypeEditor.EditValue()]
		/// Edits the specified object's value using the editor style indicated by the <see cref="GetEditStyle(ITypeDescriptorContext)"/> method
		/// </summary>
		/// <param name="context">
		/// An <see cref="ITypeDescriptorContext"/> that can be used to gain additional context information
		/// </param>
		/// <param name="provider">An <see cref="IServiceProvider"/> that this editor can use to obtain services</param>
		/// <param name="value">The object to edit</param>
		/// <returns>The new value of the object. If the value of the object has not changed, this should return the same object it was passed</returns>
		[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			try
			{
				// Without a context instance, provider or editor service the value is returned
				// unchanged and no dialog appears.
				if ((context != null) && (context.Instance != null) && (provider != null))
				{
					IWindowsFormsEditorService editorService;
					editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
					if (editorService != null)
					{
						// A null value fails this type test and then throws NullReferenceException
						// from value.ToString, which the catch below wraps.
						if(!(value is DefaultNullValue))
							throw new ArgumentException(value.ToString() + " has incorrect data type", "value");
						NullValuesForm fm = new NullValuesForm((DefaultNullValue)value);
						// Only OK replaces the value; cancelling keeps the original object.
						if(fm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
							value = fm.nullVal;
						
					}
				}
				return value; 
			}
			catch(Exception ex)
			{
				// Every failure is logged and rethrown as a general Exception carrying the
				// original as InnerException, so callers cannot catch the specific type.
				if(log.IsErrorEnabled)
					log.LogError(this, ex, "editor error");
				throw new Exception("editor error".This() + " - " + ex.Message, ex);
			}
		}

		#region Fields
		private static Log log = new Log("JalteZa.Editors.NullValueEditor");
		#endregion
	}
}
