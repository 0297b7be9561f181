/*
 * Ties the multi-path Ensemble service base to the ProcessActionService proxy and gives it a
 * default relative endpoint, the same literal path as
 * EnsembleServiceLocations.ProcessActionService.
 */
using JalteZa.Components.Ensemble;
using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Core.Ensemble.ProcessAction;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.DataTypes;
using System.Drawing.Design;

namespace JalteZa.Core.Ensemble
{
	public abstract class AbstractMultiPathProcessActionConponent : AbstractMultiPathEnsembleServiceComponent<ProcessActionService>, IProcessActionProxyComponent, IEnsembleSessionComponent
	{
		protected override string DefaultRelativeWebServiceUrl { get { return "/ProcessAction/ProcessAction.asmx"; } }
		/// <summary>
		/// Login is sent through the proxy that GetProxy returns for this data, and the proxy's
		/// string result is passed back unchanged.
		/// </summary>
		protected override string LoginUser(IData data, string email, string password)
		{
			return GetProxy(data).LoginUser(email, password);
		}
	}
}
