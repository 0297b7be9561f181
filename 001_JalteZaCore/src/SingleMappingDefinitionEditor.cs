/*
 * Opens a modal editing form for a SingleMappingDefinition property at design time. EditValue
 * checks that the property is exactly of that type, gets the forms editor service, and looks up a
 * form type registered under a constant key. It builds that form through reflection, passes it the
 * definition, and shows it as a dialog. It then hands back the same object, so the form must edit
 * the definition in place. Any failure is logged and rethrown, wrapped with a translated "editor
 * error" prefix.
 */
namespace JalteZa.Core
{
	#region Imports
	using JalteZa.Core.Utilities;

	using System;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using System.Reflection;
	using JalteZa.Framework;
	using JalteZa.Framework.Translation;
	#endregion
	
	/// <summary>
	/// Design time editor for single mapping definitions
	/// </summary>
	public class SingleMappingDefinitionEditor : System.Drawing.Design.UITypeEditor
	{
		private static Log log = new Log("JalteZa.Editors.Mapping"); 
		
		public SingleMappingDefinitionEditor()
		{
		}
		
		private IWindowsFormsEditorService edSvc = null;                
		public Form MappingForm = null;
 
		override public object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			try
			{

				if (context != null 
                    && context.Instance != null 
                    && provider != null) 
				{
                    // The exact type comparison rejects properties declared as a subclass or
                    // interface type.
                    if (context.PropertyDescriptor.PropertyType != typeof(SingleMappingDefinition))  
                        throw new Exception(Translate.This("this editor can only be used for SingleWaveDefinition types")); 

					edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
					if (edSvc != null) 
					{
                        Type formType = CommonTypes.GetInstance()[Constants.MAPPING_EDIT_FORM];
						if (formType == null) 
							throw new Exception(Translate.This("editor type is null"));
						if (value == null)
							throw new Exception(Translate.This("you must have already created you embedded brivoron model")); 
                        if ((value as SingleMappingDefinition).TargetType == null)
                            throw new Exception(Translate.This("target type must be defined prior to using this editor")); 

						System.Type[] paramTypes = new System.Type[1] {typeof(ISingleMappingDefinition)}; 
						// The registered form type must have a public constructor that takes
						// exactly one ISingleMappingDefinition.
						ConstructorInfo info = formType.GetConstructor(paramTypes); 
						
						MappingForm = (Form) info.Invoke(new object[] { (SingleMappingDefinition)value }); 

						// MappingForm keeps a reference to the form after the dialog closes.
						MappingForm.ShowDialog();												
					}
				}
			}
			catch (Exception e)
			{
				if (log.IsErrorEnabled)
					log.LogError(this, e, "editor error");
				throw new Exception(Translate.This("editor error") + " - " + e.Message, e); 
			}
			return value;
		}

		override public UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{                     
			// Modal style makes the property grid show a button that calls EditValue.
			return UITypeEditorEditStyle.Modal;
		}
	}
}
