/*
 * Records where a process is running as a serializable snapshot: machine name, process ID and
 * name, AppDomain ID, base directory and application name, plus a timestamp. Static fields read
 * these values once per AppDomain, when the type is first used. The constructor copies them into
 * instance fields so they travel with the serialized object. LocalSetup.PostHeartbeat builds one
 * and puts it on the heartbeat exchange.
 */
using System;
using System.Diagnostics;
using JalteZa.Framework;

namespace JalteZa.Core.Messaging
{
    [Serializable]
	public class HeartBeat
	{
        /// <summary>
        /// Set when the object is created, and can be overwritten through When.
        /// </summary>
        protected DateTime when = DateTime.Now;

        protected static int sprocessID = Process.GetCurrentProcess().Id;
        protected static string sbaseDirectory = AppDomain.CurrentDomain.BaseDirectory;
        protected static string sprocessName = Process.GetCurrentProcess().ProcessName;
        protected static string smachineName = Environment.MachineName;
        protected static int sapplicationID = AppDomain.CurrentDomain.Id;
        protected static string sapplicationName= Log.UniqueApplicationName;

        protected int processID = 0;
        protected string baseDirectory = "";
        protected string processName = "";
        protected string machineName = "";
        protected int applicationID = 0;
        protected string applicationName =Log.UniqueApplicationName;

		public HeartBeat()
		{
            this.processID = sprocessID;
            this.baseDirectory= sbaseDirectory;
            this.processName = sprocessName ;
            this.machineName = smachineName;
            this.applicationID = sapplicationID;
            // Unlike the other fields, the application name is read from Log.UniqueApplicationName
            // at each construction, not from the static copy.
            this.applicationName = Log.UniqueApplicationName;
		}
        
        public string UniqueID
        {
            get
            {
                // Combines the process and AppDomain IDs; for example, process 4120 in AppDomain 1
                // gives "4120|1".
                return this.ProcessID + "|" + this.ApplicationID;
            }
        }
        public int ProcessID
        {
            get { return this.processID; }
        }
        public string BaseDirectory
        {
            get { return this.baseDirectory; }
        }
        public string ApplicationName
        {
            get { return this.applicationName; }
        }
        public string ProcessName
        {
            get { return this.processName; }
        }
        public string MachineName
        {
            get { return this.machineName; }
        }
        public int ApplicationID
        {
            get { return this.applicationID; }
        }

        public DateTime When
        {
            get { return this.when; }
            set { this.when = value; }
        }
        public override string ToString()
        {
            return string.Format("{0}, {1}, {2}, {3}, {4}, {5}", this.When.ToLongTimeString()
                , this.machineName, this.applicationID, this.processName, this.processID, this.baseDirectory);
        }
	}
}
