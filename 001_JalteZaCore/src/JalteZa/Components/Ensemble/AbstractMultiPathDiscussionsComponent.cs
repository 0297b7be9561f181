/*
 * Ties the multi-path Ensemble service base to the Discussions proxy. It supplies the default
 * relative endpoint, the same path as EnsembleServiceLocations.DiscussionsService, and implements
 * login through that proxy.
 */
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Components;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Ensemble.Discussions;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;

namespace JalteZa.Components.Ensemble
{
	public abstract class AbstractMultiPathDiscussionsComponent : AbstractMultiPathEnsembleServiceComponent<Discussions>, IDiscussionsProxyComponent, IEnsembleSessionComponent
	{
		protected override string DefaultRelativeWebServiceUrl { get { return "/Discussions/Discussions.asmx"; } }
		/// <summary>
		/// Takes the proxy from GetProxy(data) and returns its LoginUser result as is.
		/// </summary>
		protected override string LoginUser(IData data, string email, string password)
		{
			return GetProxy(data).LoginUser(email, password);
		}
	}
}
