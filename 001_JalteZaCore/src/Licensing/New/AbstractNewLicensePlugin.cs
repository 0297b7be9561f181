using System;

using JalteZa.Core.Licensing.New.Attributes;

namespace JalteZa.Core.Licensing.New
{
	/// <summary>
	/// Abstract class from which all <see cref="INewLicensePlugin"/> instances should inherit
	/// </summary> 
	[Serializable]
	public abstract class AbstractNewLicensePlugin : AbstractLicenseProvider, INewLicensePlugin
	{

		/// <summary>
		/// Determine if it is ok to execute an item with a prefix of a certain type
		/// </summary>
		/// <param name="itemType" >the type of licensed item to check for</param>
		/// <param name="itemId">the work item in question</param>
		/// <param name="licenseLevel">the license level that is being checked (e.g. IntegrationProjectDetail, etc)</param>
		/// <returns>true if the item is licensed to run, false otherwise</returns>
		public abstract bool AuthorizeLicensedItem(LicensedItemType itemType, string itemId, string licenseLevel);

		/// <summary>
		/// Determine if a <see cref="ServerLicensedBehavior"/> can be used
		/// </summary>
		/// <param name="behavior">the behavior being checked</param>
		/// <returns></returns>
		public abstract bool AuthorizeServerLicensedUsage(ServerLicensedBehavior behavior);

        /// <summary>
        /// Determine if licensed to execute item process
        /// </summary>
        /// <param name="processId">the process in question</param>
        /// <returns>true if the process is licensed to run, false otherwise</returns>
        public abstract bool AuthorizeProcess(string processId);

        /// <summary>
        /// Determine if Process Manager Page can be opened
        /// </summary>
        /// <param name="ensemblePageLevel">the page level being checked</param>
        /// <returns>true if the licensing policy confirms that the page level is available in this edition</returns>
        public abstract bool AuthorizeProcessManagerPageLevel(Core.Ensemble.Settings.LicenseType ensemblePageLevel); 
	}
}
