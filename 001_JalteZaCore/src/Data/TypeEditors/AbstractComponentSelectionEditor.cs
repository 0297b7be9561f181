using System;
using System.Collections.Generic;
using System.ComponentModel; // Needed for ITypeDescriptorContext
using System.Drawing.Design; // Needed for UITypeEditor
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary> 
	/// Modal editor that lets the user select components of a given type.
	/// </summary>
	public abstract class AbstractComponentSelectionEditor : UITypeEditor
	{
		/// <summary>
		/// Determines the type of component to select
		/// </summary>
		/// <returns></returns>
		public abstract Type GetTypeForSelection();
		
		/// <summary>
		/// Override of the EditValue method of UITypeEditor
		/// </summary>
		/// <param name="context"></param>
		/// <param name="provider"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Because && binds tighter than ||, this returns early only when provider is null or
			// both value and context are null; a null context with a non-null value still reaches
			// context.Instance below.
			if (value == null && context == null || provider == null)
				return value;

			IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (editorService == null)
                return value;

			// The value must be a string array of selected names; any other type throws here,
			// while null becomes an empty selection.
			string[] selectedNames = (string[])value;
		    if (selectedNames == null)
		        selectedNames = new string[] {};

		    // The instance being edited is assumed to be an orchestration component, so the model
		    // is taken from it before the list is filtered.
		    IComponentModel sourceComponentModel = GetSourceComponentModel((IOrchestrationComponent)context.Instance);
            List<IOrchestrationComponent> list = GetComponents(sourceComponentModel);

		    IOrchestrationComponent[] componentsToExclude = GetComponentsToExclude(context, provider, value);
			if (componentsToExclude != null)
			{
				// Null entries in the exclusion list are skipped, and components not in the list
				// are ignored by Remove.
				foreach (IOrchestrationComponent comp in componentsToExclude)
				{
					if (comp != null)
						list.Remove(comp);
				}
			}

			using (ComponentSelectionForm form = new ComponentSelectionForm(list.ToArray(), string.Empty, false, selectedNames))
			{
				// Cancelling or closing the dialog keeps the original value unchanged.
				if (editorService.ShowDialog(form) == DialogResult.OK)
				{
					return form.SelectedComponents;
				}
			}
			return value;
		}

		/// <summary>
		/// Style of the UI Editor
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// Gets the components to exclude from the selection list
		/// </summary>
		/// <param name="context">Property grid context class</param>
		/// <param name="provider">Design time service active provider</param>
		/// <param name="value">Current editor value</param>
		/// <returns></returns>
		public virtual IOrchestrationComponent[] GetComponentsToExclude(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// An empty array by default, so nothing is excluded unless a derived editor overrides
			// this.
			return new IOrchestrationComponent[0];
		}
        
        /// <summary>
        /// Gets the component model to use to find components of the type returned from
        /// GetTypeForSelection.
        /// </summary>
        /// <param name="component">current orchestration component</param>
        /// <returns>Default implemenation returns component.Model</returns>
        protected virtual IComponentModel GetSourceComponentModel(IOrchestrationComponent component)
        {
            return component.Model;
        }

        /// <summary>
        /// Gets the component from the model that are of the type GetTypeForSelection().
        /// </summary>
        /// <param name="componentModel">model to get the components from</param>
        /// <returns>List of components</returns>
        protected virtual List<IOrchestrationComponent> GetComponents(IComponentModel componentModel)
        {
            // The result is copied into a new list so the exclusions above never alter what the
            // model returned.
            return new List<IOrchestrationComponent>(componentModel.FindComponentsByType(GetTypeForSelection()));
        }
	}
}
