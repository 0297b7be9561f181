/*
 * Ties the single-path Ensemble service base to the Docman proxy, with the endpoint that
 * EnsembleServiceLocations.DocmanService also holds and login delegated to that proxy.
 */
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Components;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Ensemble.DocMan;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;

namespace JalteZa.Components.Ensemble
{
	public abstract class AbstractSinglePathDocmanComponent : AbstractSinglePathEnsembleServiceComponent<Docman>, IDocmanProxyComponent, IEnsembleSessionComponent
	{
		protected override string DefaultRelativeWebServiceUrl { get { return "/Docman/Docman.asmx"; } }
		/// <summary>
		/// Delegates to the proxy from GetProxy(data) and returns its LoginUser result as is.
		/// </summary>
		protected override string LoginUser(IData data, string email, string password)
		{
			return GetProxy(data).LoginUser(email, password);
		}
	}
}
