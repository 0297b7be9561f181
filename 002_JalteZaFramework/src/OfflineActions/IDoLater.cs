namespace JalteZa.Framework.OfflineActions
{
    /// <summary>
    /// DoIt takes no arguments, so any state the action needs lives in the implementation.
    /// </summary>
    public interface IDoLater
    {
        /// <summary>
        /// Executes an action
        /// </summary>
        void DoIt();
    }
}
