/*
 * Edits a merge value in a modal dialog from a property grid. The form type is looked up by a
 * registered name and must have a constructor taking the data definitions and the merge value. The
 * definitions offered to the form depend on what kind of object owns the property, and a copy of
 * them is kept in a static field for other code to read. Subclasses supply the empty value to
 * start from when the property has none.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.DataTypes {
  public abstract class AbstractMergeTypeEditor : UITypeEditor {

    #region Logging
    private static Log log = new Log("JalteZa.Editors.Merge");
    #endregion

    /// <summary>
    /// Set on every edit to a copy of the definitions offered to the form and read through
    /// My_Data_Definitions; because it is static, it reflects the latest edit in any editor.
    /// </summary>
    private static DataDefinition[] MY_DATA_DEFINITIONS;
    public static DataDefinition[] DefaultDataDefinitions;

    // The merge form is found by name; a host that registered its own keeps it.
    static AbstractMergeTypeEditor() {
      // The default form is registered only when no type is registered yet under that name.
      if (CommonTypes.GetInstance()[Constants.MERGE_FORM_NAME] == null)
        CommonTypes.GetInstance().Add(Constants.MERGE_FORM_NAME, typeof(JalteZa.Core.Data.TypeEditors.HTextMergeForm));
    }

    protected abstract string GetDocType();
    public abstract AbstractMergeDataType CreateNew();

    /// <summary>
    /// Opens the dialog only with a context, an instance, a provider and an editor service;
    /// otherwise the value is returned untouched. Whatever the dialog result, a clone of the edited
    /// object is returned. Any exception is logged and rethrown with the message prefixed.
    /// </summary>
    public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
      try {
        if (context != null && context.Instance != null && provider != null) {

          IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
          if (edSvc == null) return value;

          AbstractMergeDataType myMergeData = (AbstractMergeDataType)context.PropertyDescriptor.GetValue(context.Instance);
          if (myMergeData == null) myMergeData = CreateNew();

          DataDefinition[] allDefinitions = GetDefinitions(context);

          MY_DATA_DEFINITIONS = (DataDefinition[])allDefinitions.Clone();

          #region Edit Merge
          System.Windows.Forms.Form editFrm = null;
          try {

              Type mergeFormType = CommonTypes.GetInstance()[Constants.MERGE_FORM_NAME];
              // The registered form must have a public constructor taking (DataDefinition[],
              // AbstractMergeDataType).
              System.Reflection.ConstructorInfo mergeFormFormConstructor
                  = mergeFormType.GetConstructor(new Type[] { typeof(DataDefinition[]), typeof(AbstractMergeDataType) });  

              editFrm = (System.Windows.Forms.Form)mergeFormFormConstructor.Invoke(new object[]{allDefinitions, myMergeData}); 
            if (editFrm != null) editFrm.ShowDialog();

          } finally {
            if (editFrm != null) editFrm.Dispose();
          }

          AbstractMergeDataType newMergeData = myMergeData.Clone();

          return newMergeData;
          #endregion
        }

        return value;
      } catch (Exception e) {
        if (log.IsErrorEnabled) log.LogError(this, e, "editor error");
        throw new Exception(Translate.This("editor error") + " - " + e.Message, e);
      }
    }

    /// <summary>
    /// Orchestration components get definitions built from the current project's setup data, and
    /// component models get their input data definitions. Anything else gets DefaultDataDefinitions
    /// if set, otherwise the empty set.
    /// </summary>
    protected virtual DataDefinition[] GetDefinitions(ITypeDescriptorContext context) {
      if (context.Instance is IOrchestrationComponent) { //Merge within a process call
        return DataUtilities.GetDataDefinitionsForComponent((IOrchestrationComponent)context.Instance
          , CurrentProjectHolder.GetInstance().Project.ProjectSetupData, false, false);
      } else if (context.Instance is IComponentModel) {
        //If this fails in the case of a make task, make sure that the MakeForm updt the Parent's data definitions
        //put in parents ds if it is null
        return ((IComponentModel)context.Instance).InputData.Definitions;
      } else if (DefaultDataDefinitions != null) {
        return DefaultDataDefinitions;
      } else {
      return DataDefinition.EmptyDataDefinitions;      //Various reasons that are not allowing us to edit the data definitions
      }
    }

    public override UITypeEditorEditStyle GetEditStyle (ITypeDescriptorContext context) {
      if (context != null && context.Instance != null) {
        // Modal is reported only when there is an instance to edit.
        return UITypeEditorEditStyle.Modal;
      }
      return base.GetEditStyle (context);
    }

    public static DataDefinition[] My_Data_Definitions {
      get {
        return MY_DATA_DEFINITIONS;
      }
    }
  }
}
