/*
 * Kinds of server or event source that can be targeted.
 */
using System.ComponentModel;
using JalteZa.Framework;

namespace JalteZa.Core
{
    public enum JalteZaServerType
    {
        /// <summary>
        /// Only this member carries a Description attribute, so its display text differs from its
        /// member name.
        /// </summary>
        [Description("JalteZa_ProcessManager")]
        JalteZa_Ensemble,
        JalteZa_Exchange,
        DeploymentTarget,
        Repository,
        DocumentWorkflowTarget,
        EventSource_Errors,
        EventSource_ByUserID,
        EventSource
    }
}
