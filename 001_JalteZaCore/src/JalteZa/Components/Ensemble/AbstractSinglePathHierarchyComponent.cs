/*
 * Ties the single-path Ensemble service base to the HierarchyDataService proxy, using the path
 * that EnsembleServiceLocations names HierarcyService, and routes login through that proxy.
 */
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Components;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Ensemble.Hierarchy;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;

namespace JalteZa.Components.Ensemble
{
	public abstract class AbstractSinglePathHierarchyComponent : AbstractSinglePathEnsembleServiceComponent<HierarchyDataService>, IHierarchyProxyComponent, IEnsembleSessionComponent
	{
		protected override string DefaultRelativeWebServiceUrl { get { return "/Hierarchy/HierarchyDataService.asmx"; } }
		/// <summary>
		/// Login is sent through the proxy from GetProxy for this data, and the returned string is
		/// passed back as is.
		/// </summary>
		protected override string LoginUser(IData data, string email, string password)
		{
			return GetProxy(data).LoginUser(email, password);
		}
	}
}
