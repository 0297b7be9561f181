using System;
using System.Web.Services.Protocols;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Models;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// A class that defines a forwarding SOAP/WSDL proxy component for Ensemble's web services.
	/// </summary>
	/// <typeparam name="T">The type of the supplied web services.</typeparam>
	public abstract class AbstractMultiPathEnsembleServiceComponent<T> : AbstractMultiPathEnsembleComponent where T:SoapHttpClientProtocol,new()
	{

		/// <summary>
		/// One SOAP client is kept per component and reused between calls. Its Url, Timeout and
		/// Proxy are reassigned on each call.
		/// </summary>
		private T proxy = default(T); 

		/// <summary>
		/// Gets a web service proxy connection for the component instance.
		/// </summary>
		public T GetProxy()
		{

			try
			{
				if(proxy==null)
				{
					proxy=new T();
				}
				proxy.Url=GetWebServiceUrl();
				// Without data, only the default value of the timeout can be used, and the
				// variable binding is ignored.
				if(Timeout.DefaultValue!=null)
				{
					proxy.Timeout=(int)Timeout.DefaultValue;
				}
				return proxy;
			}
			catch(Exception e)
			{
				// The cached client is dropped on failure, so the next call builds a new one
				// instead of reusing one that is half configured.
				proxy=null; 
				throw e;
			}
		}

		/// <summary>
		/// Gets a web service proxy connection for the component instance with enabling of httpProxy
		/// </summary>
		/// <param name="data">The data context.</param>
		public T GetProxy(IData data)
		{
			try
			{
			if(proxy==null)
			{
				proxy=new T();
			}

			proxy.Url=GetWebServiceUrl(data);
			// The timeout must resolve to an int in milliseconds, otherwise the cast throws.
			proxy.Timeout = (int)Timeout.GetValue(data);

			// When UseProxy is off, the Proxy is not reset, so a proxy set by an earlier call
			// stays on the reused client.
			if(this.UseProxy == true)
			{

				this.proxy.Proxy = new System.Net.WebProxy((string)ProxyServer.GetValue(data),
					(int)ProxyPort.GetValue(data));

				if(this.UseBasicAuthentication)
				{
					this.proxy.Proxy.Credentials = new System.Net.NetworkCredential((string)Auth_UserName.GetValue(data), (string)Auth_Password.GetValue(data));
				}

			
				if(IsDebugEnabled)
				{
					LogDebug(data,"using HTTP Proxy");
					if(_UseBasicAuthentication)
					{
						LogDebug(data,"using HTTP Proxy Basic Authentication");
					}
				}

			}

			return proxy;
			}
			catch(Exception e)
			{
				proxy=null; 
				throw e;
			}

		}

		/// <summary>
		/// Builds a separate, uncached client for another service at the same base URL. The service
		/// location is appended without ConcatUrls, so the slashes must already line up.
		/// </summary>
		public X GetProxy<X>(IData data, EnsembleService alternateService) where X:SoapHttpClientProtocol,new()
		{
			try
			{
				X proxy; proxy=new X();
				proxy.Url=GetEnsembleBaseURL(data)+EnsembleServiceLocations.GetServiceLocation(alternateService);
				proxy.Timeout = (int)Timeout.GetValue(data);

				if(this.UseProxy == true)
				{
					proxy.Proxy = new System.Net.WebProxy((string)ProxyServer.GetValue(data),
						(int)ProxyPort.GetValue(data));

					if(this.UseBasicAuthentication)
					{
						proxy.Proxy.Credentials = new System.Net.NetworkCredential((string)Auth_UserName.GetValue(data), (string)Auth_Password.GetValue(data));
					}

			
					if(IsDebugEnabled)
					{
						LogDebug(data,"using HTTP Proxy");
						if(_UseBasicAuthentication)
						{
							LogDebug(data,"using HTTP Proxy Basic Authentication");
						}
					}

				}

				return proxy;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
	}
}
