using System;
using System.Collections.Generic;
using JalteZa.Framework.Translation;
using JalteZa.Core.Ensemble.UserMan;
using JalteZa.Core.Utilities;

namespace JalteZa.Core.Licensing
{
    /// <summary>
    /// Maps JalteZa tool licensing to Ensemble permission names
    /// </summary>
    public class EnsemblePermissionMapper
    {
        /// <summary>
        /// Singleton; use Instance.
        /// </summary>
        protected EnsemblePermissionMapper()
        {
        }

        public static EnsemblePermissionMapper Instance
        {
            get { return instance; }
        }

        private Dictionary<string, ToolPermission> Mappings
        {
            get
            {
                // The map is built lazily and without locking, so first use from several threads
                // at once can race.
                if (this.mappings == null)
                {
                    this.mappings = new Dictionary<string,ToolPermission>();
                    foreach (ToolPermission tool in Enum.GetValues(typeof(ToolPermission)))
                    {
                        mappings.Add(MapToEnsemblePermission(tool), tool);
                    }
                }
                return this.mappings;
            }
        }

        /// <summary>
        /// Maps a JalteZa Ensemble tool permission name to the respective JalteZa tool permission
        /// </summary>
        /// <param name="permission">The name of the permission</param>
        /// <returns>JalteZa tool permission</returns>
        public ToolPermission MapFromEnsemblePermission(string permission)
        {
            ToolPermission result;
            if (!Mappings.TryGetValue(permission, out result))
                throw new ArgumentException(Translate.This("The specified permission is not a JalteZa tool permission"), "permission");
            return result;
        }

        /// <summary>
        /// Maps a JalteZa tool permission to a permission name used by Ensemble 
        /// </summary>
        /// <param name="permission">The JalteZa tool permission</param>
        /// <returns>The permission name used by Ensemble</returns>
        public string MapToEnsemblePermission(ToolPermission permission)
        {
            // The Ensemble name is "JalteZa." plus the enum member name, so renaming an enum
            // member changes the stored permission name.
            return "JalteZa." + permission.ToString();
        }

        /// <summary>
        /// Creates the corresponding Ensemble permissions required by the Named Users Management in Ensemble
        /// to control the access to JalteZa functionality. Should be called by the administrator who
        /// imports licensing information into JalteZa
        /// </summary>
        public void CreateEnsemblePermissions(Userman userman, string sessionId)
        {
            // First collect current permissions and groups
            var currentPermissions = userman.GetAllPermissions(sessionId);
            var groupPermissions = (string [])null;
            Dictionary<string, bool> existingPermissions = new Dictionary<string, bool>();
            const string lbGroupName = "JalteZa Administrators";
            foreach (Permission p in currentPermissions)
                existingPermissions.Add(p.Name, false);
            var currentGroups = userman.GetAllGroups(sessionId);
            bool groupExisting = false;
            foreach (var group in currentGroups)
            {
                if (group.GroupName == lbGroupName)
                {
                    groupExisting = true;
                    break;
                }
            }
            if (!groupExisting)
            {
                userman.AddGroup(sessionId, lbGroupName);
            }
            else
            {
                // A newly created group has no permissions, so its list stays null and every
                // mapping gets added to it.
                groupPermissions = userman.GetGroupPermissions(sessionId, lbGroupName);
            }
            var userInfo = userman.GetUserInfo(sessionId);
            // Add the current user to the admin group
            userman.AddUserToGroupByID(sessionId, userInfo.UserID, lbGroupName);
            foreach (var kvp in Mappings)
            {
                string permission = kvp.Key;
                if (!existingPermissions.ContainsKey(permission))
                    userman.AddPermission(sessionId, permission, "JalteZa Tool Permission");
                if (groupPermissions == null || Array.IndexOf(groupPermissions, permission) == -1)
                {
                    userman.AddPermissionToGroup(sessionId, permission, lbGroupName);
                }
            }
        }

        private Dictionary<string, ToolPermission> mappings;
        private static readonly EnsemblePermissionMapper instance = new EnsemblePermissionMapper();
    }
}
