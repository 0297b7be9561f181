using System;
using System.Collections.Generic;
using System.Reflection;

using JalteZa.Core.Licensing.New.Attributes;

namespace JalteZa.Core.Licensing.New
{
    /// <summary>
    /// Base class from which licensing policies can be derived when the plugin mandates processcon limiting and
    /// non-processcon limiting service licensing
    /// </summary>
    public abstract class AbstractLicenseProvider
    {
		/// <summary>
		/// The license policy descriptor attribute that is attached to the instance of this class
		/// </summary>
		private LicensePolicyDescriptorAttribute licensePolicyDescriptor = null;

		/// <summary>
		/// The authorization key for this installation
		/// </summary>
		public abstract string AuthorizationKey
		{
			get;
		}

		/// <summary>
		/// Get the license policy descriptor
		/// </summary>
		private LicensePolicyDescriptorAttribute LicensePolicyDescriptor
		{
			get
			{
				// The descriptor is looked up once and kept for this instance. If no class in the
				// chain carries the attribute, the lookup returns null, so it runs again on every
				// access.
				if (licensePolicyDescriptor == null)
				{
					licensePolicyDescriptor = GetLicensePolicyDescriptor(this.GetType());
				}

				return licensePolicyDescriptor;
			}
		}

		/// <summary>
		/// Get the name of the policy that this instance of the LicenseFactory should
		/// consider.  This value is derived from the attribute attached to the instance of
		/// the LicenseFactory currently being used.
		/// </summary>
		public virtual string PolicyName
		{
			get
			{
				// Throws NullReferenceException when no class from this type up to Object carries
				// a LicensePolicyDescriptorAttribute. LicensingAuthority and PolicyDescription
				// behave the same way.
				return LicensePolicyDescriptor.PolicyName;
			}
		}

		/// <summary>
		/// Get the name of the licensing authority that has written up the policy.
		/// This value is derived from the attribute attached to the instance of
		/// the LicenseFactory currently being used.
		/// </summary>
		/// <returns></returns>
		public virtual string LicensingAuthority
		{
			get
			{
				return LicensePolicyDescriptor.LicensingAuthority;
			}
		}

		/// <summary>
		/// Get the description of the policy that this instance of the LicenseFactory
		/// should consider.  This value is derived from the attribute attached to the
		/// instance of the LicenseFactory currently being used.
		/// </summary>
		/// <returns></returns>
		public virtual string PolicyDescription
		{
			get
			{
				return LicensePolicyDescriptor.PolicyDescription;
			}
		}

		/// <summary>
		/// Gets the details of this policy, taken from the properties marked with the
		/// LicensePolicyDetailAttribute.
		/// </summary>
		/// <returns></returns>
		public virtual LicensingPolicyDetail[] PolicyDetails
		{
			get
			{
				List<LicensingPolicyDetail> details = new List<LicensingPolicyDetail>();
				Type t = this.GetType();
				// GetProperties() without binding flags returns public properties only, inherited
				// ones included. The order of the returned details is not guaranteed.
				PropertyInfo[] propertyInfo = t.GetProperties();

				foreach (PropertyInfo p in propertyInfo)
				{
					// inherit is false, so an override that does not repeat the attribute is not
					// listed.
					object[] attributes = p.GetCustomAttributes(typeof(LicensePolicyDetailAttribute),false);

					if (attributes.Length > 0)
					{
						LicensePolicyDetailAttribute lpcdAttribute = (LicensePolicyDetailAttribute)attributes[0];
						LicensingPolicyDetail lpd = new LicensingPolicyDetail();

						// A null or empty DisplayName falls back to the property's own name.
						lpd.Name = string.IsNullOrEmpty(lpcdAttribute.DisplayName) ? p.Name : lpcdAttribute.DisplayName;
						// Calls the getter. A getter that throws makes the whole PolicyDetails
						// call fail with TargetInvocationException.
						lpd.Value = p.GetValue(this, null);

						details.Add(lpd);
					}
				}

				return details.ToArray();
			}
		}

		/// <summary>
		/// Recursively look up the base class inheritance tree for an instance of the LicensePolicyDescriptorAttribute
		/// and return it to the caller.
		/// </summary>
		/// <param name="t"></param>
		private static LicensePolicyDescriptorAttribute GetLicensePolicyDescriptor(Type t)
		{
			object[] attributes = t.GetCustomAttributes(typeof(LicensePolicyDescriptorAttribute), false);

			if (attributes.Length > 0)
			{
				LicensePolicyDescriptorAttribute lpbca = (LicensePolicyDescriptorAttribute)attributes[0];
				return lpbca;
			}
			else
			{
				// The walk stops before System.Object, so the nearest class carrying the attribute
				// wins.
				if (!t.BaseType.Equals(typeof(System.Object)))
				{
					return GetLicensePolicyDescriptor(t.BaseType);
				}
				return null;
			}
		}
	}
}
