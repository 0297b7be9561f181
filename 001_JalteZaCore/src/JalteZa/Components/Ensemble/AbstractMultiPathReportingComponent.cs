/*
 * Ties the multi-path Ensemble service base to the ReportingStorageGatewayService proxy. Its
 * endpoint equals EnsembleServiceLocations.ReportingService, which lives under /Reports/ next to
 * the separate ReportsService endpoint.
 */
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Components;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Ensemble.ReportingStorageGateway;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;

namespace JalteZa.Components.Ensemble
{
	public abstract class AbstractMultiPathReportingComponent : AbstractMultiPathEnsembleServiceComponent<ReportingStorageGatewayService>, IReportingProxyComponent, IEnsembleSessionComponent
	{
		protected override string DefaultRelativeWebServiceUrl { get { return "/Reports/ReportingStorageGatewayService.asmx"; } }
		/// <summary>
		/// Login runs through the proxy that GetProxy returns for this data, and its string result
		/// is returned unchanged.
		/// </summary>
		protected override string LoginUser(IData data, string email, string password)
		{
			return GetProxy(data).LoginUser(email, password);
		}
	}
}
