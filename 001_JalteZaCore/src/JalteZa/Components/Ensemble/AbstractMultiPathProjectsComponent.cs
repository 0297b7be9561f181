/*
 * Ties the multi-path Ensemble service base to the Projman proxy. Its endpoint literal equals
 * EnsembleServiceLocations.ProjmanService, and login is delegated to that proxy.
 */
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Components;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Ensemble.Projects;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;

namespace JalteZa.Components.Ensemble
{
	public abstract class AbstractMultiPathProjectsComponent : AbstractMultiPathEnsembleServiceComponent<Projman>, IProjectsProxyComponent, IEnsembleSessionComponent
	{
		protected override string DefaultRelativeWebServiceUrl { get { return "/Projman/Projman.asmx"; } }
		/// <summary>
		/// Forwards the credentials to the proxy resolved for this data and returns its answer as
		/// is.
		/// </summary>
		protected override string LoginUser(IData data, string email, string password)
		{
			return GetProxy(data).LoginUser(email, password);
		}
	}
}
