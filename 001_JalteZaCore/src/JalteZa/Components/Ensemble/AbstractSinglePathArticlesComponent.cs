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
	public abstract class AbstractSinglePathArticlesComponent:AbstractSinglePathEnsembleServiceComponent<Articles>,IArticlesProxyComponent
	{
		/// <inheritdoc/>
		protected override string DefaultRelativeWebServiceUrl
		{
			get
			{
				// Appended to the Process Manager base URL through ConcatUrls. A leading slash is
				// removed, so the base may or may not end with one.
				return @"/Articles/Articles.asmx"; 
			}
		}

		/// <inheritdoc/>
		protected override string LoginUser(IData data, string email, string password)
		{
			// Login uses the same client configuration, including the HTTP proxy settings, as the
			// other service calls.
			return GetProxy(data).LoginUser(email,password);
		}

	}
}
