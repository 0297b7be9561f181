using System;

namespace JalteZa.Framework
{
	/// <summary>
	/// Base class of the LDAP entity classes that EntriesParser fills from search results: it
	/// keeps the entry's distinguished name; the subclass' [EntityAttrib] properties keep its
	/// attributes.
	/// </summary>
	[Serializable]
	public class rootLDAPtype
	{
		private string dn = String.Empty;

		public rootLDAPtype()
		{
		}

		/// <summary>
		/// The distinguished name of the entry, empty until SetDN is called.
		/// </summary>
		public string DN
		{
			get { return dn; }
		}

		public void SetDN(string dn)
		{
			this.dn = dn;
		}
	}
}
