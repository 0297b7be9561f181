/*
 * Void callback carrying one cancel flag; being Obsolete, any use raises a build warning.
 */
using System;

namespace JalteZa.Core.Data.TypeEditors {

    [Obsolete()]
    public delegate void VariableEditingDone(bool cancel);
}
