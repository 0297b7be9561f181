/*
 * Ties the single-path Ensemble service base to the ReportsService proxy. Its endpoint equals
 * EnsembleServiceLocations.ReportsService, not the storage gateway path in the same folder.
 */
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Components;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Ensemble.Reports;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;

namespace JalteZa.Components.Ensemble
{
	public abstract class AbstractSinglePathReportsComponent : AbstractSinglePathEnsembleServiceComponent<ReportsService>, IReportsProxyComponent, IEnsembleSessionComponent
	{
		protected override string DefaultRelativeWebServiceUrl { get { return "/Reports/ReportsService.asmx"; } }
		/// <summary>
		/// Delegates login to the proxy from GetProxy(data) and returns its answer as is.
		/// </summary>
		protected override string LoginUser(IData data, string email, string password)
		{
			return GetProxy(data).LoginUser(email, password);
		}
	}
}
