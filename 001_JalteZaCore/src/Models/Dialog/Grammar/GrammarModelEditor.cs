using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Reflection;
using JalteZa.Core.Utilities;
using JalteZa.Framework;

namespace JalteZa.Core.Models.Dialog.Grammar
{
	public class GrammarModelEditor: UITypeEditor
	{
		private static Log log = new Log("JalteZa.Editors.Grammar");

		private IWindowsFormsEditorService edSvc = null;
		/// <summary>
		/// Opens the configured embedded brivoron model form as a modal dialog over the model being
		/// edited. It returns the same instance, so the form's changes are made to that object
		/// directly.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			try 
			{
				if (context != null && context.Instance != null && provider != null)
				{		
					// PropertyDescriptor is dereferenced without a null check. Any other property
					// type is refused.
					if (context.PropertyDescriptor.PropertyType != typeof(JalteZa.Core.Models.Dialog.Grammar.GrammarModel)) 
						throw new Exception(JalteZa.Framework.Translation.Translate.This("a brivoron editor can only be placed on embedded brivoron models"));

					//This will return null while in preview mode, so the preview just shows an empty Rule type
					edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
					if (edSvc != null)
					{

						System.Type embeddedBrivoronModelForm = JalteZa.Framework.CommonTypes.GetInstance()[Constants.EMBEDDED_BRIVORON_MODEL_FORM];
						if (embeddedBrivoronModelForm == null) throw new Exception(JalteZa.Framework.Translation.Translate.This("editor type is null"));

						if (value == null) throw new Exception(JalteZa.Framework.Translation.Translate.This("you must have already created your embedded brivoron model"));

						// The form type must have a constructor taking
						// (AbstractOrchestrationProject, GrammarModel), or ci is null and the
						// Invoke throws.
						ConstructorInfo ci = embeddedBrivoronModelForm.GetConstructor(new Type[]{typeof(JalteZa.Core.AbstractOrchestrationProject), typeof(JalteZa.Core.Models.Dialog.Grammar.GrammarModel)});

						System.Windows.Forms.Form editor = (System.Windows.Forms.Form)ci.Invoke(new object[]{CurrentProjectHolder.GetInstance().Project, (JalteZa.Core.Models.Dialog.Grammar.GrammarModel)value});
						editor.ShowDialog();
					}
				}

				return value;
			}
			catch (Exception e)
			{
				if (log.IsErrorEnabled) log.LogError(this, e, "editor error");
				// Every failure, including those thrown above, is rethrown with the translated
				// "editor error" prefix and the original as inner exception.
				throw new Exception(JalteZa.Framework.Translation.Translate.This("editor error") + " - " + e.Message, e);
			}
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}
	}
}
