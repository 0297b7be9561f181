/*
 * Ties the multi-path Ensemble service base to the ProfileService proxy, with an endpoint matching
 * EnsembleServiceLocations.ProfilesService. AbstractGetProfileComponent builds on this class.
 */
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Components;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Ensemble.Profile;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;

namespace JalteZa.Components.Ensemble
{
	public abstract class AbstractMultiPathProfilesComponent : AbstractMultiPathEnsembleServiceComponent<ProfileService>, IProfilesProxyComponent, IEnsembleSessionComponent
	{
		protected override string DefaultRelativeWebServiceUrl { get { return "/Profile/ProfileService.asmx"; } }
		/// <summary>
		/// Login is forwarded to the proxy from GetProxy(data), and its result is passed back
		/// unchanged.
		/// </summary>
		protected override string LoginUser(IData data, string email, string password)
		{
			return GetProxy(data).LoginUser(email, password);
		}
	}
}
