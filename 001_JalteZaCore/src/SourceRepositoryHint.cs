/*
 * Assembly-level attribute that may appear several times on one assembly, each instance carrying a
 * url and a service id.
 */
using System;
using JalteZa.Framework;
using JalteZa.Core.Data;
using System.Xml.Serialization;
using JalteZa.Core.Models;
using JalteZa.Framework.Loader;
using JalteZa.Core;

namespace JalteZa.Core
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
	public sealed class SourceRepositoryHint : System.Attribute
	{
		string serviceId;
		string url;

		/// <summary>
		/// Takes the url first and then the service id, the reverse of the field declaration order.
		/// </summary>
		public SourceRepositoryHint(string url, string serviceId)
		{
			this.url = url;
			this.serviceId = serviceId;
		}

		public string Url
		{
			get
			{
				return url;
			}
		}

		public string ServiceId
		{
			get
			{
				return serviceId;
			}
		}
	}
}
