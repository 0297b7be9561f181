/*
 * Ties the multi-path Ensemble service base to the WorkflowTasks proxy. Its endpoint literal
 * equals EnsembleServiceLocations.WorkflowService, though the enum and constant are named
 * WorkflowService, not WorkflowTasks.
 */
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Components;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Ensemble.WorkflowTasks;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;

namespace JalteZa.Components.Ensemble
{
	public abstract class AbstractMultiPathWorkflowTasksComponent : AbstractMultiPathEnsembleServiceComponent<WorkflowTasks>, IWorkflowTasksProxyComponent, IEnsembleSessionComponent
	{
		protected override string DefaultRelativeWebServiceUrl { get { return "/WorkflowTasks/WorkflowTasks.asmx"; } }
		/// <summary>
		/// Login is forwarded to the proxy that GetProxy returns for this data, and its string
		/// result is passed back unchanged.
		/// </summary>
		protected override string LoginUser(IData data, string email, string password)
		{
			return GetProxy(data).LoginUser(email, password);
		}
	}
}
