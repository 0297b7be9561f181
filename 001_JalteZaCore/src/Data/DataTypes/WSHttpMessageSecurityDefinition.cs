/*
 * Stores the message-level security of a WCF NonDualMessageSecurityOverHttp as an algorithm-suite
 * enum plus a credential type. The WCF algorithm suite is an object reached through static
 * properties, so the class keeps two static lookup tables that link each enum name to the property
 * of the same name; the tables are built lazily on first use. LoadMessageSecurity maps the live
 * suite to its enum value, and SetupMessageSecurity maps the enum back to the WCF object. Only the
 * enum and the credential type are persisted.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using JalteZa.Framework;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net.Security;
using System.Reflection;
using System.ServiceModel.Security;

namespace JalteZa.Core.Data.DataTypes
{
	/// <summary>
	/// Summary description for WSHttpMessageSecurityDefinition
	/// </summary>
	public sealed class WSHttpMessageSecurityDefinition : IStorable
	{
		private static Dictionary<SecurityAlgorithmSuite, global::System.ServiceModel.Security.SecurityAlgorithmSuite> _algorithmbyvalue = null;
		private SecurityAlgorithmSuite _algorithmSuite;
		private MessageCredentialType _clientCredentialType;
		private static Dictionary<global::System.ServiceModel.Security.SecurityAlgorithmSuite, SecurityAlgorithmSuite> _valuebyalgorithm = null;

		/// <summary>
		/// A suite with no entry in the table makes the dictionary indexer throw
		/// KeyNotFoundException.
		/// </summary>
		private static SecurityAlgorithmSuite GetEnumValue(global::System.ServiceModel.Security.SecurityAlgorithmSuite algorithm)
		{
			// BuildIndexes fills both tables together, so checking one of them is enough to know
			// whether both exist.
			if (_valuebyalgorithm == null)
				BuildIndexes();
			return _valuebyalgorithm[algorithm];
		}

		private static global::System.ServiceModel.Security.SecurityAlgorithmSuite GetAlgorithm(SecurityAlgorithmSuite enumvalue)
		{
			if (_algorithmbyvalue == null)
				BuildIndexes();
			return _algorithmbyvalue[enumvalue];
		}

		/// <summary>
		/// Walks every name of the local enum, parses it to its value and reads the static property
		/// of that name from the WCF SecurityAlgorithmSuite class. For example, a member named
		/// Basic256 would be paired with the object returned by the Basic256 property. When two
		/// names yield the same WCF object, the reverse table keeps the first one.
		/// </summary>
		private static void BuildIndexes()
		{
			_valuebyalgorithm = new Dictionary<System.ServiceModel.Security.SecurityAlgorithmSuite, SecurityAlgorithmSuite>();
			_algorithmbyvalue = new Dictionary<SecurityAlgorithmSuite, System.ServiceModel.Security.SecurityAlgorithmSuite>();
			string[] algorithms = System.Enum.GetNames(typeof(SecurityAlgorithmSuite));
			string algorithm;
			SecurityAlgorithmSuite enumvalue;
			PropertyInfo pinfo;
			System.ServiceModel.Security.SecurityAlgorithmSuite securityalgosuite;
			for (int i = 0; i < algorithms.Length; i++)
			{
				algorithm = algorithms[i];
				enumvalue = (SecurityAlgorithmSuite)System.Enum.Parse(typeof(SecurityAlgorithmSuite), algorithm);
				pinfo = typeof(System.ServiceModel.Security.SecurityAlgorithmSuite).GetProperty(algorithm);
				securityalgosuite = (System.ServiceModel.Security.SecurityAlgorithmSuite)pinfo.GetValue(null, null);
				if (!_valuebyalgorithm.ContainsKey(securityalgosuite))
					_valuebyalgorithm.Add(securityalgosuite, enumvalue);
				_algorithmbyvalue.Add(enumvalue, securityalgosuite);
			}
		}

		public SecurityAlgorithmSuite AlgorithmSuite
		{
			get { return _algorithmSuite; }
			set { _algorithmSuite = value; }
		}

		public MessageCredentialType ClientCredentialType
		{
			get { return _clientCredentialType; }
			set { _clientCredentialType = value; }
		}

		public void LoadMessageSecurity(NonDualMessageSecurityOverHttp messagesecurity)
		{
			AlgorithmSuite = GetEnumValue(messagesecurity.AlgorithmSuite);
			ClientCredentialType = messagesecurity.ClientCredentialType;
		}

		public void SetupMessageSecurity(NonDualMessageSecurityOverHttp messagesecurity)
		{
			messagesecurity.AlgorithmSuite = GetAlgorithm(AlgorithmSuite);
			messagesecurity.ClientCredentialType = ClientCredentialType;
		}

		#region IStorable Members

		/// <summary>
		/// Only the enum is persisted; SetupMessageSecurity recreates the WCF suite object from it.
		/// </summary>
		public void ReadFromStream(ObjectReadStream stream)
		{
			_algorithmSuite = stream.GetValue<SecurityAlgorithmSuite>("_algorithmSuite");
			_clientCredentialType = stream.GetValue<MessageCredentialType>("_clientCredentialType");
		}

		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("_algorithmSuite", _algorithmSuite);
			stream.AddValue("_clientCredentialType", _clientCredentialType);
		}

		#endregion
	}
}
