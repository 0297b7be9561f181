/*
 * Carries what a Windows Forms dialog needs to run: the shared data, the host control, the main
 * form and sizing flags, plus event arguments reporting the path taken and the data when execution
 * completes. The two constructors separate normal runs from preview mode.
 */
using System;
using JalteZa.Core.Data;
using System.Windows.Forms;

namespace JalteZa.Core
{
    public class WinFormsDialogContext
    {
        private bool isFullScreen = false;
        private bool isPreviewMode = false;
        private Form mainForm;
        private Control hostControl;
        private IData data;
        private bool useDefaultFormSize = false;
        /// <summary>
        /// Starts false and can only be changed from within this assembly.
        /// </summary>
        private bool autoScaleToFit;

        /// <summary>
        /// Normal run: preview stays false and the caller decides sizing and full-screen.
        /// </summary>
        public WinFormsDialogContext(IData data, Control hostControl, Form mainForm, bool useDefaultFormSize, bool isFullScreen)
        {
            this.isFullScreen = isFullScreen;
            this.data = data;
            this.hostControl = hostControl;
            this.mainForm = mainForm;
            this.useDefaultFormSize = useDefaultFormSize;
        }

        /// <summary>
        /// Preview constructor: no main form, default form size, preview on and full-screen off, so
        /// MainForm returns null here.
        /// </summary>
        public WinFormsDialogContext(IData data, Control hostControl)
        {
            this.data = data;
            this.hostControl = hostControl;
            this.useDefaultFormSize = true;
            this.isPreviewMode = true;
        }

        public bool IsPreviewMode
        {
            get { return isPreviewMode; }
        }
        public IData Data
        {
            get { return data; }
        }

        public Control HostControl
        {
            get { return hostControl; }
        }

        public Form MainForm
        {
            get { return mainForm; }
        }

        public bool UseDefaultFormSize
        {
            get { return useDefaultFormSize; }
        }

        public bool AutoScaleToFit
        {
            get { return autoScaleToFit; }
            internal set { autoScaleToFit = value; }
        }
        public bool IsFullScreen
        {
            get { return isFullScreen; }
            // Unlike the other settings, full-screen can be changed by any caller after
            // construction.
            set { isFullScreen = value; }
        }
    }

    public class WinFormsExecutionCompletedEventArgs : EventArgs
    {
        private string pathName;
        private IData data;

        public WinFormsExecutionCompletedEventArgs(IData data, string pathName)
        {
            this.data = data;
            this.pathName = pathName;
        }

        public IData Data
        {
            get { return data; }
        }

        public string PathName
        {
            get { return pathName; }
        }
    }
}
