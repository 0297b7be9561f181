namespace JalteZa.Core.Models.Dialog
{
    using System;

    /// <summary>
    /// Represents a session that is used to maintain state across requests.
    /// </summary>
    [Serializable()]
    internal class DialogSession
    {
        // Fields
        private DialogState dialogState;
        /// <summary>
        /// Set once by Initialize. The handler uses it to choose between starting and continuing a
        /// dialog.
        /// </summary>
        private bool initialized = false;

        /// <summary>
        /// Initializes the session with a dialog state.
        /// </summary>
        /// <param name="state">The state to maintain.</param>
        public void Initialize(DialogState state)
        {
            if (state == null) throw new ArgumentNullException("state");
            // A second Initialize throws, so the state of an active session cannot be replaced.
            if (this.initialized) throw new InvalidOperationException("The session has already been initialized");

            this.dialogState = state;
            this.initialized = true;
        }

        /// <summary>
        /// Gets wether the dialog session has been initilized.
        /// </summary>
        public bool Initialized
        {
            get { return this.initialized; }
        }

        /// <summary>
        /// Gets the dialog state.
        /// </summary>
        internal DialogState State
        {
            get { return dialogState; }
        }
    }
}
