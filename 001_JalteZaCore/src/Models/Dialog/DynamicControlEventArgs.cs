/*
 * Event data carrying one Control, which is set once in the constructor and then exposed read-only
 * through DynamicControl.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace JalteZa.Core.Models.Dialog
{
    public class DynamicControlEventArgs : EventArgs
    {
        private Control _dynamicControl;

        public Control DynamicControl
        {
            get { return _dynamicControl; }
        }

        public DynamicControlEventArgs(Control dynamicControl)
        {
            this._dynamicControl = dynamicControl;
        }

    }
}
