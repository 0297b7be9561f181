/*
 * Serializable data holder for a notification: message and description text, how many seconds to
 * show it, a URL to respond to, and an icon given as a URL or as file data. The properties do no
 * checking, so null text or a zero or negative SecondsToDisplay is stored as given.
 */
using System;
using JalteZa.Core.Data.DataTypes;

namespace JalteZa.Core
{
    [Serializable]
    public class NotificationMessageStructure
    {
        private string message = null;
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        private string description = null;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Five seconds unless set otherwise.
        /// </summary>
        private int secondsToDisplay = 5;

        public int SecondsToDisplay
        {
            get { return secondsToDisplay; }
            set { secondsToDisplay = value; }
        }

        private string urlToRespond;

        public string UrlToRespond
        {
            get { return urlToRespond; }
            set { urlToRespond = value; }
        }

        private string iconFileURL;

        public string IconFileURL
        {
            get { return iconFileURL; }
            set { iconFileURL = value; }
        }

        private FileDataType iconData;

        public FileDataType IconData
        {
            get { return iconData; }
            set { iconData = value; }
        }

    }
}
