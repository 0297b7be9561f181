/*
 * Parameterless void callback, so handlers learn nothing about how editing ended.
 */
namespace JalteZa.Core.Data.TypeEditors {

    public delegate void TypeEditorEditingDone();
}
