using System;
using System.Security.Principal;
using JalteZa.Core.Ensemble.UserMan;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Licensing;
using IdentityReference = JalteZa.Core.Security.IdentityReference;

namespace JalteZa.Core.Security
{
	/// <summary>
	/// Provides helper functions to access Security Context and check for permissions.
	/// </summary>
	public class AccessCheck
	{
		/// <summary>
		/// A reference to the <see cref="ISecurityContext"/> in effect for the current process.
		/// </summary>
		/// <value>The security context.</value>
		static private ISecurityContext securityContext;
		/// <summary>
		/// The process-wide context shared by every AccessCheck instance; while it is null or has
		/// security disabled, every RequestAccess overload returns true.
		/// </summary>
		static public ISecurityContext SecurityContext
		{
			get { return securityContext; }
			set { securityContext = value; }
		}

		/// <summary>
		/// Gets CurrentProject from CurrentProjectHolder.
		/// </summary>
		/// <value>The current project.</value>
		private AbstractOrchestrationProject CurrentProject
		{
			// Read on each access, so a check always runs against the project held at the moment
			// of the call.
			get
			{
				return JalteZa.Core.Utilities.CurrentProjectHolder.GetInstance().Project;
			}
		}

		/// <summary>
		/// Test whether the current user, specified by the identity of the executing thread and optionally
		/// the identity found in the <see cref="ISecurityContext"/> singleton, 
		/// has the requisite access permission.
		/// </summary>
		/// <param name="permission">The permission to check.</param>
		/// <returns>
		/// 	<c>true</c> if the user has the permission, otherwise <c>false</c>.
		/// </returns>
		public bool RequestAccess(ToolPermission permission)
		{
			// No context, or security switched off, grants everything; the checks below run only
			// when security is enabled.
			if (securityContext == null || !securityContext.IsSecurityEnabled)
				return true;
			
			// With security enabled, a missing token or permission list denies rather than allows.
			SecurityToken st = securityContext.CurrentSecurityToken;
			if (st == null || st.Permissions == null)
				return false;

			// The tool permission is compared by name against the token's permission references,
			// so the mapped string must match IdentityReference.Name exactly.
			string p = EnsemblePermissionMapper.Instance.MapToEnsemblePermission(permission);

			foreach (IdentityReference ir in st.Permissions)
				if (ir.Name == p)
					return true;

			return false;
		}

		/// <summary>
		/// Test whether the current user, specified by the identity of the executing thread and optionally
		/// the identity found in the <see cref="ISecurityContext"/> singleton, 
		/// has the requisite access permission for the specified <see cref="IOrchestrationComponent"/> object.
		/// </summary>
		/// <param name="component">The component to check.</param>
		/// <param name="requestedPermission">The actual permission to check.</param>
		/// <returns>
		/// 	<c>true</c> if the user has the permission, otherwise <c>false</c>.
		/// </returns>
		public bool RequestAccess(IOrchestrationComponent component, ComponentActionPermission requestedPermission)
		{
			// The component ACL is consulted first; the type ACL is consulted only when the
			// component ACL is absent or yields no explicit Allow or Deny.
			if (securityContext == null || !securityContext.IsSecurityEnabled)
				return true;

			SecurityToken token = securityContext.CurrentSecurityToken;
			if (token == null)
				return false;

			AbstractOrchestrationProject proj = CurrentProject;
			if (proj == null)
				return false;

			// Tracks the specificity of the best matching entry so far; entries of lower
			// specificity are skipped, so a user entry (4) overrides a group entry (2).
			int currentSpecifity = 0;
			SpecificPermission currentPermission = SpecificPermission.Default;

			// First, check the component's ACL
			ComponentAcl acl = proj.GetComponentAcl(component);
			if (acl != null)
			{
				// Equal specificity is not skipped, so among matching entries of the same
				// specificity the last one in the array wins.
				foreach (ComponentAce ace in acl.Entries)
				{
					// Check ACE specifity first
					if (ace.IdentityReference.Specificity < currentSpecifity)
						continue;
					
					SpecificPermission perm = ace.GetPermission(requestedPermission);

					// If this field is set to default, we don't have to bother comparing identity reference(s)
					if (perm == SpecificPermission.Default)
						continue;

					// If the sid doesn't match the token, skip
					if (!token.Contains(ace.IdentityReference))
						continue;

					// Only a matching entry with an explicit Allow or Deny moves the running
					// result; Default entries leave it unchanged.
					currentPermission = perm;
					currentSpecifity = ace.IdentityReference.Specificity;
				}

				// Found matching permission, return it
				if (currentPermission != SpecificPermission.Default)
					return currentPermission == SpecificPermission.Allow;
			}

			// If no component acl to be found, try its type
			acl = proj.GetComponentTypeAcl(component.GetType(), securityContext.DefaultComponentAclStoragePath);

			// If ACL is null or empty, return Allow.
			if (acl == null || acl.Entries.Length == 0)
				return true;
			
			// The specificity carried over from the component pass is always zero here, because
			// any explicit result there has already returned.
			foreach (ComponentAce ace in acl.Entries)
			{
				// Check ACE specifity first
				if (ace.IdentityReference.Specificity < currentSpecifity)
					continue;

				// If the sid doesn't match the token, skip
				if (!token.Contains(ace.IdentityReference))
					continue;

				SpecificPermission perm = ace.GetPermission(requestedPermission);

				// If this field is set to default, we don't have to bother comparing identity reference(s)
				if (perm == SpecificPermission.Default)
					continue;

				currentPermission = perm;
				currentSpecifity = ace.IdentityReference.Specificity;
			}

			// With no explicit match, the ACL's DefaultPermissionPolicy decides; for example, a
			// type ACL holding only group entries for other groups falls back to that policy.
			return currentPermission == SpecificPermission.Default
				? (acl.DefaultPermissionPolicy == PermissionPolicy.Allow)
				: (currentPermission == SpecificPermission.Allow);
		}

			/// <summary>
		/// Test whether the current user, specified by the identity of the executing thread and optionally
		/// the identity found in the <see cref="ISecurityContext"/> singleton, 
		/// has the requisite access permission for the named property of the specified <see cref="IOrchestrationComponent"/> object.
		/// </summary>
		/// <param name="component">The component to check.</param>
		/// <param name="propertyName">The name of the property to check.</param>
		/// <param name="requestedPermission">The actual permission to check.</param>
		/// <returns>
		/// 	<c>true</c> if the user has the permission, otherwise <c>false</c>.
		/// </returns>
		public bool RequestAccess(IOrchestrationComponent component, string propertyName, ComponentPropertyPermission requestedPermission)
		{
			// Same two-stage resolution as the action overload, but the permission comes from the
			// property entry whose name equals propertyName.
			if (securityContext == null || !securityContext.IsSecurityEnabled)
				return true;

			SecurityToken st = securityContext.CurrentSecurityToken;
			if (st == null)
				return false;

			AbstractOrchestrationProject proj = CurrentProject;
			if (proj == null)
				return false;

			int currentSpecifity = 0;
			SpecificPermission currentPermission = SpecificPermission.Default;

			// First, check the component's ACL
			ComponentAcl ca = proj.GetComponentAcl(component);
			if (ca != null)
			{
				foreach (ComponentAce ace in ca.Entries)
				{
					if (ace.IdentityReference.Specificity < currentSpecifity)
						continue;

					if (!st.Contains(ace.IdentityReference))
						continue;

					// An entry with no property entry for this name stays Default and so does not
					// affect the result.
					SpecificPermission perm = SpecificPermission.Default;
					// Only the first property entry with a matching name is used; later duplicates
					// are ignored.
					foreach (PropertyAce p in ace.PropertyEntries)
						if (p.PropertyName == propertyName)
						{
							perm = p.GetPermission(requestedPermission);
							break;
						}

					if (perm != SpecificPermission.Default)
					{
						currentSpecifity = ace.IdentityReference.Specificity;
						currentPermission = perm;
					}
				}

				// Found matching permission, return it
				if (currentPermission != SpecificPermission.Default)
					return currentPermission == SpecificPermission.Allow;
			}

			// If no component ACL to be found, try its type
			ca = proj.GetComponentTypeAcl(component.GetType(), securityContext.DefaultComponentAclStoragePath);

			// If ComponentAcl is null or empty, return Allow.
			if (ca == null || ca.Entries.Length == 0)
				return true;

			// An empty type ACL allows the request even when its DefaultPermissionPolicy is Deny,
			// because the empty check above returns true first.
			foreach (ComponentAce ace in ca.Entries)
			{
				if (ace.IdentityReference.Specificity < currentSpecifity)
					continue;

				if (!st.Contains(ace.IdentityReference))
					continue;

				SpecificPermission perm = SpecificPermission.Default;
				foreach (PropertyAce p in ace.PropertyEntries)
					if (p.PropertyName == propertyName)
					{
						perm = p.GetPermission(requestedPermission);
						break;
					}

				if (perm != SpecificPermission.Default)
				{
					currentSpecifity = ace.IdentityReference.Specificity;
					currentPermission = perm;
				}
			}

			// When no entry sets this property explicitly, the type ACL's default policy applies.
			return currentPermission == SpecificPermission.Default
				? (ca.DefaultPermissionPolicy == PermissionPolicy.Allow)
				: (currentPermission == SpecificPermission.Allow);
		}
	}
}
