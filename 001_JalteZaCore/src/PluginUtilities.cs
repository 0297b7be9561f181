/*
 * Finds the public types that implement a given plugin interface and creates a new instance of
 * each one on every call, using its parameterless constructor. Permission plugins are combined
 * with a logical AND. Failures in event plugins are logged and skipped. Failures in abortable
 * plugins are logged and then passed on to the caller.
 */
using System;

using JalteZa.Framework;
using JalteZa.Framework.Utilities;

using JalteZa.Core.Licensing;

namespace JalteZa.Core
{
    public class PluginUtilities
    {
        static Log log = new Log("JalteZaPlugins");

        public static Type[] GetPlugins(Type pluginType)
        {
            return TypeUtilities.FindAllPublicTypes(pluginType);
        }

        /// <summary>
        /// The result starts at true, so when no permission plugins are found the permission is
        /// allowed. The &amp;= operator evaluates IsAllowed on every plugin, even after one has
        /// returned false. A plugin that fails to construct or throws is logged and has no effect
        /// on the result, so it cannot veto the permission.
        /// </summary>
        public static bool PluginsAllowed(ToolPermission permission)
        {
            bool allAllowed = true;
            Type[] plugins = GetPlugins(typeof(IJalteZaPermissionPlugin));
            foreach (Type type in plugins)
            {
                try
                {
                    object plug = Activator.CreateInstance(type);
                    IJalteZaPermissionPlugin permissionPlugin =
                        (IJalteZaPermissionPlugin)plug;
                    allAllowed &= permissionPlugin.IsAllowed(permission);
                }
                catch (Exception ex)
                {
                    if (log.IsErrorEnabled)
                        log.LogError(null, ex,
                            "Could not get permission plugin for type " + type.FullName);
                }
            }
            return allAllowed;
        }

        /// <summary>
        /// A plugin that throws is logged and the loop moves on, so one failing plugin never stops
        /// the others or the caller's action.
        /// </summary>
        public static void ProcessEventPlugins(JalteZaActionType actionType, string data)
        {
            Type[] plugins = GetPlugins(typeof(IJalteZaEventPlugin));
            foreach (Type type in plugins)
            {
                try
                {
                    object plug = Activator.CreateInstance(type);
                    IJalteZaEventPlugin eventPlugin =
                        (IJalteZaEventPlugin)plug;
                    eventPlugin.ProcessEvent(actionType, data);
                }
                catch (Exception ex)
                {
                    if (log.IsErrorEnabled)
                        log.LogError(null, ex,
                            "Could not process event plugin for type " + type.FullName);
                }
            }
        }

        /// <summary>
        /// Runs the same way as the event plug-ins, but an exception from a plug-in is logged and
        /// passed on, so the plug-in aborts the action.
        /// </summary>
        public static void ProcessAbortablePlugins(JalteZaActionType actionType, string data)
        {
            Type[] plugins = GetPlugins(typeof(IJalteZaAbortablePlugin));
            foreach (Type type in plugins)
            {
                try
                {
                    object plug = Activator.CreateInstance(type);
                    IJalteZaAbortablePlugin eventPlugin =
                        (IJalteZaAbortablePlugin)plug;
                    eventPlugin.ProcessEvent(actionType, data);
                }
                catch (Exception ex)
                {
                    if (log.IsErrorEnabled)
                        log.LogError(null, ex,
                            "Could not process abortable plugin for type " + type.FullName);
                    // The bare throw keeps the original stack trace and ends the loop, so any
                    // plugins after the failing one are never run.
                    throw;
                }
            }
        }
    }

}
