namespace JalteZa.Core
{
    /// <summary>
    /// Results a dialog component can return instead of a path name.
    /// </summary>
    public enum DialogResults
    {
        ProcessCurrentAction,
        GoBackAction,
        TerminateAction
    }
}
