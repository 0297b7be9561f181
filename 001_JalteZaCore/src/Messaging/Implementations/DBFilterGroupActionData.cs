/*
 * Defines an action run over data rows: IsActionApplicable tests a single row, and DoAction takes
 * the rows together and returns a result, either a text message or a URL to open, optionally in a
 * popup of given size.
 */
using System.Data;

namespace JalteZa.Core.Messaging.Implementations
{
    public abstract class DBFilterGroupActionData
    {
        public abstract bool IsActionApplicable(DataRow row);
        public abstract AbstractActionResult DoAction(DataRow[] dataRows);

        public abstract string ActionName { get; }
        public abstract string KeyColumn { get; }

    }

    public abstract class AbstractActionResult
    {

    }

    public class MessageActionResult: AbstractActionResult
    {
        private string message = null;
        public string Message
        {
            get { return this.message; }
            set { this.message = value; }
        }

    }

    public class UrlActionResult: AbstractActionResult
    {
        private string actionUrl = null;
        public string ActionUrl
        {
            get { return this.actionUrl; }
            set { this.actionUrl = value; }
        }

        private bool showInPopup = false;
        public bool ShowInPopup
        {
            get { return this.showInPopup; }
            set { this.showInPopup = value; }
        }

        private int width = 650;
        public int Width
        {
            get { return this.width; }
            // Zero or negative widths fall back to the 650 default, so Width = 0 yields 650;
            // Height does the same with 350.
            set { this.width = (value <= 0 ? 650 : value); }
        }

        private int height = 350;
        public int Height
        {
            get { return this.height; }
            set { this.height = (value <= 0 ? 350 : value); }
        }
    }
}
