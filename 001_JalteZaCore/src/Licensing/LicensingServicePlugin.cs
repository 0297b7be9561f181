using System;

using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.Security;

namespace JalteZa.Core.Licensing
{
    /// <summary>
    /// This is global setting, that can be changed by associated license plugins
    /// </summary>
    public class PermissionManagement
    {
        /// <summary>
        /// This provides global setting for object to manage permissions.
        /// By default on implementation is allowed to non-licensed features.
        /// </summary>
        public static IPermissionManagement Management
        {
            get
            {
                return permissionManagement;
            }
            // Plugins replace the policy for the whole process. Setting null makes every static
            // check below throw.
            set
            {
                permissionManagement = value;
            }
        }

        private static IPermissionManagement permissionManagement = new PermissionManagementImplementation();

        /// <summary>
        /// Checks tool permission
        /// </summary>
        /// <param name="permission">permission to check</param>
        /// <returns></returns>
        public static bool CanIPerformToolFunction(ToolPermission permission)
        {
            // Both checks must pass. When the policy denies, the plugin check is skipped.
            return Management.CanIPerformToolFunction(permission) && PluginUtilities.PluginsAllowed(permission);
        }

        /// <summary>
        /// Checks permissions for action on component
        /// </summary>
        /// <param name="component">component to check against</param>
        /// <param name="permissionRequested">permission requested</param>
        /// <returns></returns>
        public static bool CanIPerformActionOnComponent(IOrchestrationComponent component, ComponentActionPermission permissionRequested)
        {
            return Management.CanIPerformActionOnComponent(component, permissionRequested);
        }

        /// <summary>
        /// Checks permission to perform action on component.
        /// </summary>
        /// <param name="target">if not IOrchestration caller returns TRUE</param>
        /// <param name="property">property to test</param>
        /// <param name="propertyType">type of the property</param>
        /// <param name="permissionRequested">permission to perform</param>
        /// <returns></returns>
        public static bool CanIPerformActionOnProperty(object target, string property, Type propertyType, ComponentPropertyPermission permissionRequested)
        {
            return Management.CanIPerformActionOnProperty(target, property, propertyType, permissionRequested);
        }

        /// <summary>
        /// Asks if levels allow creation of the component or not.
        /// </summary>
        /// <param name="type">type of object creating</param>
        /// <returns>can be created or not</returns>
        public static bool CanICreateComponentType(Type type)
        {
            return Management.CanICreateComponentType(type);
        }
    }

    /// <summary>
    /// Default policy. Project signing also needs ThisMachine.CanSignProjects, and every other tool
    /// goes straight to AccessCheck.
    /// </summary>
    class PermissionManagementImplementation : IPermissionManagement
    {
        #region IPermissionManagement Members

        public bool CanIPerformToolFunction(ToolPermission permission)
        {
            if (!CheckToolFunction(permission))
                return false;
            AccessCheck check = new AccessCheck();
            return check.RequestAccess(permission);
        }

        public bool CanIPerformActionOnComponent(IOrchestrationComponent component, ComponentActionPermission permissionRequested)
        {
            AccessCheck check = new AccessCheck();
            return check.RequestAccess(component, permissionRequested);
        }

        public bool CanIPerformActionOnProperty(object target, string property, Type propertyType, ComponentPropertyPermission permissionRequested)
        {
            IOrchestrationComponent component = target as IOrchestrationComponent;
            // Targets that are not components are always allowed.
            if (component == null)
                return true;
            AccessCheck check = new AccessCheck();
            return check.RequestAccess(component, property, permissionRequested);
        }

        public bool CanICreateComponentType(Type type)
        {
            // The default policy allows creating any component type.
            return true;
        }
        #endregion

        static bool CheckToolFunction(ToolPermission permission)
        {
            if (permission == ToolPermission.SignProjects)
            {
               return global::JalteZa.Licensing.ThisMachine.CanSignProjects;
            }
            return true;
        }
    }
}
