/*
 * Keeps one shared web service proxy per type for the life of the process, and every caller asking
 * for that type gets the same instance.
 */
using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using JalteZa.Core.Security;

namespace JalteZa.Core.Utilities
{
    public static class ProxyFactory
    {

        static Dictionary<Type, WebClientProtocol> proxies = new Dictionary<Type, WebClientProtocol>();

        public static WebClientProtocol GetProxy(Type proxyType, IProxySecurityProvider securityProvider)
        {
            if (proxyType == null)
                throw new ArgumentException("proxyType argument cannot be null");

            // The security provider is applied only when a type's proxy is first created, so
            // providers passed on later calls are ignored for that type.
            if (!proxies.ContainsKey(proxyType))
            {
                object inst = Activator.CreateInstance(proxyType);
                if (inst is WebClientProtocol)
                {
                    if (securityProvider != null)
                        securityProvider.SetAuthentication((WebClientProtocol)inst);

                    proxies[proxyType] = (WebClientProtocol)inst;
                }
                else
                    throw new ArgumentException("proxy type must be an inheritor of WebClientProtocol");
            }

            return proxies[proxyType];
        }
    }
}
