/*
 * Ties the multi-path Ensemble service base to the Userman proxy. Its endpoint matches
 * EnsembleServiceLocations.UsermanService, and login is forwarded to that proxy.
 */
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Components;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Ensemble.UserMan;
using JalteZa.Core.Data.TypeEditors;
using System.Drawing.Design;

namespace JalteZa.Components.Ensemble
{
	public abstract class AbstractMultiPathUsermanComponent : AbstractMultiPathEnsembleServiceComponent<Userman>, IUsermanProxyComponent, IEnsembleSessionComponent
	{
		protected override string DefaultRelativeWebServiceUrl { get { return "/Userman/Userman.asmx"; } }
		/// <summary>
		/// Sends the credentials through the proxy that GetProxy gives for this data and returns
		/// its result as is.
		/// </summary>
		protected override string LoginUser(IData data, string email, string password)
		{
			return GetProxy(data).LoginUser(email, password);
		}
	}
}
