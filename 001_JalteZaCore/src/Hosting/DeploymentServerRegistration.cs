/*
 * Describes deployment servers as settings objects that can be edited and serialized to XML. The
 * abstract base carries an active flag, a nickname and a group name. The remoting subclass adds an
 * address and a port, and the collection editor lets a property grid add only that subclass to a
 * list.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;

using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Framework.Utilities;
using System.Xml.Serialization;

namespace JalteZa.Core.Hosting
{
	
	/// <summary>
	/// XmlInclude lets XmlSerializer write and read RemotingDeploymentServer items through members
	/// typed as the base class.
	/// </summary>
	[XmlInclude( typeof( RemotingDeploymentServer ) )]
	public abstract class AbstractDeploymentServer
	{
		private string nickName = null;
		private string groupName = null;
		private bool active = true;

		/// <summary>
		/// Leaves Active true and both names null.
		/// </summary>
		protected AbstractDeploymentServer() 
		{
		}
		
		protected AbstractDeploymentServer(bool active, string nickName, string groupName)
		{
			this.active = active;
			this.nickName = nickName;
			this.groupName = groupName;
		}

        /// <summary>
        /// Category attributes group these properties under headings in a property grid.
        /// </summary>
        [Category("Active")]
        public bool Active
        {
            set { this.active = value; }
            get { return active; }
        }
        [Category("Identity")]
        public string NickName
        {
            set { this.nickName = value; }
            get { return nickName; }
        }
        [Category("Identity")]
        public string GroupName
        {
            set { this.groupName = value; }
            get { return groupName; }
        }
	}

    public class RemotingDeploymentServer:AbstractDeploymentServer
    {
        private string ipAddress;
        /// <summary>
        /// Used until Port is set.
        /// </summary>
        private int port = 11434;

        public RemotingDeploymentServer()
        {
        }
        
        [Category("Address Info")]
		public string IpAddress
        {
            set { this.ipAddress = value; }
            get { return ipAddress; }
        }
        
        [Category("Address Info")]
        public int Port
        {
            set { this.port = value; }
            get { return port; }
        }

        /// <summary>
        /// displays a list member as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The nickname takes precedence, then the address and port: an IpAddress of "srv1"
            // with no nickname shows "srv1:11434". With neither set, the default object text is
            // shown.
            return NickName != null ? NickName :
                (ipAddress != null ? ipAddress + ":" + port : base.ToString());
        }
    }
    public class DeploymentServiceCollectionEditor : CollectionEditor
    {
        public DeploymentServiceCollectionEditor(Type type)
            : base(type)
        {
        }

        /// <summary>
        /// Because this is the only type offered, new list items are always
        /// RemotingDeploymentServer objects, never the abstract base.
        /// </summary>
        protected override Type[] CreateNewItemTypes()
		{
			return new Type[]{typeof(RemotingDeploymentServer)};
		}
    }
}
