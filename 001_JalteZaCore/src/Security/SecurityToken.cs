/*
 * Holds one session's identity snapshot: a user reference plus permission, group and organization
 * references, which ReadUserInformation fills from Userman for the session id. Each entry is an
 * IdentityReference tagged with its kind, so Contains can match a reference by type and identifier
 * against the user and all three lists. WriteToStream and ReadFromStream use the same keys on both
 * sides, and ReadFromStream also accepts streams that lack the rememberMe key.
 */
using System;
using System.Text;
using JalteZa.Framework;
using JalteZa.Core.Ensemble.UserMan;

namespace JalteZa.Core.Security
{
	/// <summary>
	/// Summary description for SecurityToken.
	/// </summary>
    [Serializable]
    public class SecurityToken 
        : IStorable
    {
        /// <summary>
        /// Starts false and changes only through the RememberMe setter or ReadFromStream.
        /// </summary>
        private bool rememberMe;
        private string sessionId;
        /// <summary>
        /// Contains reads this reference's Type and Identifier directly, so it needs a token where
        /// this is set, as the parameterless constructor, ReadUserInformation and ReadFromStream
        /// do.
        /// </summary>
        private IdentityReference user;
        private IdentityReference[] permissions;
        private IdentityReference[] groups;
        private IdentityReference[] organizations;
		//------------------------------------------------------------------------
        public void WriteToStream(ObjectWriteStream stream)
        {
            // These keys must stay identical to the ones ReadFromStream looks up, or a stored
            // token reads back with missing values.
            stream.AddValue("sessionId", sessionId);
            stream.AddValue("user", user);
            stream.AddValue("permissions", permissions);
            stream.AddValue("groups", groups);
            stream.AddValue("organizations", organizations);
            stream.AddValue("rememberMe", rememberMe);
        }
		//------------------------------------------------------------------------
        public void ReadFromStream(ObjectReadStream stream)
        {
            sessionId = stream.GetString("sessionId");
            user = (IdentityReference)stream.GetValue("user", typeof(IdentityReference));
            permissions = (IdentityReference[])stream.GetValue("permissions", typeof(IdentityReference[]));            
            groups = (IdentityReference[])stream.GetValue("groups", typeof(IdentityReference[]));
            organizations = (IdentityReference[])stream.GetValue("organizations", typeof(IdentityReference[]));
            // For streams without rememberMe, a non-empty stored password counts as true; with
            // neither key the field keeps its current value, false on a new instance.
            if (stream.ContainsValue("rememberMe"))                
                rememberMe = stream.GetBoolean("rememberMe");
            else if (stream.ContainsValue("password"))
                rememberMe = !string.IsNullOrEmpty(stream.GetString("password"));
        }
		//------------------------------------------------------------------------
		public SecurityToken()
		{
            // Gives User an empty reference instead of null; sessionId stays null, so
            // ReadUserInformation does nothing unless a stream later supplies a session id.
            this.user = new IdentityReference();
		}
		//------------------------------------------------------------------------
        public SecurityToken(string sessionId)
        {
            // The user reference stays null until ReadUserInformation or ReadFromStream sets it.
            this.sessionId = sessionId;
        }
		//------------------------------------------------------------------------
        public void ReadUserInformation(Userman userman)
        {
            // Defaults to loading permissions, groups and organizations as well as the user.
            ReadUserInformation(userman, true);
        }
		//------------------------------------------------------------------------
        public void ReadUserInformation(Userman userman, bool fullUserInfo)
        {
            // Without a session id there is nothing to query, and all current fields are left
            // unchanged.
            if (string.IsNullOrEmpty(sessionId))
                return;
            // Every Userman call is scoped by the session id; the UserInfo supplies the user id
            // for the full User lookup.
            UserInfo userInfo = userman.GetUserInfo(sessionId);
            User user = userman.GetUserByID(sessionId, userInfo.UserID);
            this.user = new IdentityReference();
            this.user.Identifier = user.UserID;
            this.user.Type = IdentityReference.UserType;
            // The user's display name is the primary email, while the identifier is the user id.
            this.user.Name = user.PrimaryEmail;
            
            // In the short form the three lists keep their previous values, which are null on a
            // token built from a session id.
            if (!fullUserInfo)
                return;

            string[] userPermissions = user.Permissions;
            // Groups and organization units are looked up by the UserInfo's primary email, not the
            // User record's.
            Group[] userGroups = userman.GetUserGroupObjects(sessionId, userInfo.PrimaryEmail);
            OrganizationUnit[] userOrgs = userman.GetUserOrganizationUnitObjects(sessionId, userInfo.PrimaryEmail);
            // Each array is sized exactly to its source, and the loops below fill every slot.
            this.permissions = new IdentityReference[userPermissions.Length];
            this.groups = new IdentityReference[userGroups.Length];
            this.organizations = new IdentityReference[userOrgs.Length];
            for(int i=0; i<userPermissions.Length; i++)
            {
                this.permissions[i] = new IdentityReference();
                this.permissions[i].Type = IdentityReference.PermissionType;
                this.permissions[i].Name = userPermissions[i];
                // Permissions are plain strings, so the same text serves as both name and
                // identifier; a permission "edit" becomes Type PermissionType, Name "edit",
                // Identifier "edit".
                this.permissions[i].Identifier = userPermissions[i];
            }

            for(int i=0; i<userGroups.Length; i++)
            {
                this.groups[i] = new IdentityReference();
                this.groups[i].Type = IdentityReference.GroupType;
                this.groups[i].Identifier = userGroups[i].GroupID;
                this.groups[i].Name = userGroups[i].GroupName;
            }

            for (int i = 0; i < userOrgs.Length; i++)
            {
                this.organizations[i] = new IdentityReference();
                this.organizations[i].Type = IdentityReference.OrganizationType;
                this.organizations[i].Identifier = userOrgs[i].OrganizationUnitID;
                // An organization unit is named by its Path rather than a display name.
                this.organizations[i].Name = userOrgs[i].Path;
            }
        }
		//------------------------------------------------------------------------
        public string SessionId
        {
            get { return this.sessionId; }
        }
		//------------------------------------------------------------------------
        public bool RememberMe
        {
            get { return this.rememberMe; }
            set { this.rememberMe = value; }
        }
		//------------------------------------------------------------------------
        public IdentityReference User
        {
            get { return this.user; }
        }
		//------------------------------------------------------------------------
        public IdentityReference[] Permissions
        {
            get { return this.permissions; }
        }
		//------------------------------------------------------------------------
        public IdentityReference[] Groups
        {
            get { return this.groups; }
        }
		//------------------------------------------------------------------------
        public IdentityReference[] Organizations
        {
            get { return this.organizations; }
        }
		//------------------------------------------------------------------------
        public bool Contains(IdentityReference identityReference)
        {
            // Both type and identifier must match, so a group whose identifier equals the user's
            // id still fails this test because its type differs.
            if (identityReference.Type == this.user.Type
                && identityReference.Identifier == this.user.Identifier)
                return true;
            // These lists are treated as empty while they are null, which is the case until a full
            // ReadUserInformation or a stream carrying them has set them.
            foreach (IdentityReference ir in this.Groups ?? new IdentityReference[0])
            {
                // Lists are checked in the order groups, permissions, organizations, and the first
                // match returns true.
                if (ir.Type == identityReference.Type
                    && ir.Identifier == identityReference.Identifier)
                    return true;
            }
            foreach (IdentityReference ir in this.Permissions ?? new IdentityReference[0])
            {
                if (ir.Type == identityReference.Type
                    && ir.Identifier == identityReference.Identifier)
                    return true;
            }
            foreach (IdentityReference ir in this.Organizations ?? new IdentityReference[0])
            {
                if (ir.Type == identityReference.Type
                    && ir.Identifier == identityReference.Identifier)
                    return true;
            }                
            // Reached only when neither the user nor any list entry matched.
            return false;
        }
		//------------------------------------------------------------------------
    }
}
