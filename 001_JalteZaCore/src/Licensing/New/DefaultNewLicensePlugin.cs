using System;

using JalteZa.Core.Licensing.New.Exceptions;
using JalteZa.Core.Licensing.New.Attributes;

namespace JalteZa.Core.Licensing.New
{
    /// <summary>
    /// A plugin that does not allow any processes to be called...mostly for testing 
    /// purposes within PROCESSCON, but this could used to make sure no processes get called
    /// </summary>
    [Serializable, LicensePolicyDescriptor("Alvovio Corporation", "No License Provider Installed")]
    public class DefaultNewLicensePlugin : AbstractNewLicensePlugin
    {
		/// <summary>
		/// The authorization key
		/// </summary>
		public override string AuthorizationKey
		{
			get
			{
				// Every instance returns the same fixed key. The descriptor above gives no
				// description, so PolicyDescription is null for this policy.
				return "AUTHORIZATION_KEY_PLACEHOLDER";
			}
		}

        /// <summary>
        /// Not allowed to license any components
        /// </summary>
        /// <param name="itemType"></param>
        /// <param name="itemId"></param>
        /// <param name="licenseLevel"></param>
        /// <returns></returns>
        public override bool AuthorizeLicensedItem(LicensedItemType itemType, string itemId, string licenseLevel)
        {
            // Denies unconditionally and ignores all arguments, so no licensed item can run under
            // this policy.
            return false;
        }

		/// <summary>
		/// Not allowed to execute any licensed behaviors
		/// </summary>
		/// <param name="behavior"></param>
		/// <returns></returns>
		public override bool AuthorizeServerLicensedUsage(ServerLicensedBehavior behavior)
		{
			return false;
		}

        /// <summary>
        /// Not allowed to execute any process
        /// </summary>
        /// <param name="processId"></param>
        /// <returns></returns>
        public override bool AuthorizeProcess(string processId)
        {
            return false;
        }

        /// <summary>
        /// Not allowed to use page level
        /// </summary>
        /// <param name="ensemblePageLevel"></param>
        /// <returns></returns>
        public override bool AuthorizeProcessManagerPageLevel(Core.Ensemble.Settings.LicenseType ensemblePageLevel)
        {
            // Page levels are refused too. Every authorization method in this policy returns
            // false.
            return false;
        }
    }
}
