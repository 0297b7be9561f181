/*
 * Execution target type for voice projects; adds nothing to ExecutionTarget.
 */
namespace JalteZa.Core.Models.Dialog {

    public class VoiceExecutionTarget : ExecutionTarget {


    }

}
