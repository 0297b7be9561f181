/*
 * Execution target type for WinForms projects; adds nothing to ExecutionTarget.
 */
namespace JalteZa.Core.Models.Dialog {

    public class WinFormsExecutionTarget : ExecutionTarget {
    }
}
