using JalteZa.Core.Ensemble.ArticlesMan;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// Component that handles webservice calls for Ensemble's <see cref="Articles"/> web service.
	/// </summary>
	/// <remarks>
	/// This component make calls to Ensemble's <code>Application.Core.Articles.Articles</code>.
	/// </remarks>
	public abstract class AbstractMultiPathArticlesComponent:AbstractMultiPathEnsembleServiceComponent<Articles>,IArticlesProxyComponent
	{
		/// <inheritdoc/>
		protected override string DefaultRelativeWebServiceUrl
		{
			get
			{
				// Appended to the Process Manager base URL through ConcatUrls, so a trailing slash
				// on the base does not create a double slash.
				return @"/Articles/Articles.asmx"; 
			}
		}

		/// <inheritdoc/>
		protected override string LoginUser(IData data, string email, string password)
		{
			// Login goes through the configured client and therefore uses the component's URL,
			// timeout and proxy settings.
			return GetProxy(data).LoginUser(email,password);
		}

	}
}
