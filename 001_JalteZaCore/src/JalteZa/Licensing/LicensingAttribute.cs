namespace JalteZa.Licensing
{
	using System;
    using System.Collections.Generic;
    using JalteZa.Core.Utilities;
    using JalteZa.Framework.Translation;
    using JalteZa.Core.ExecutionEngine.Licensing;
    using JalteZa.Framework.Utilities;

	/// <summary>
	/// A generic attribute to specify licensing requirements for comps in the studio and on the server.
    /// (The class inheriting this is supposed to be sealed)
	/// </summary>
	public abstract class LicensingAttribute : Attribute
	{
        /// <summary>
        /// An empty list means no restriction.
        /// </summary>
        private List<string> studioLicenses = new List<string>();
        private List<string> serverLicenses = new List<string>();

        /// <summary>
        /// Constructor for LicensingAttribute
        /// </summary>
        /// <param name="validStudioLicenses">Array of licenses that are valid for the comp, null or empty array if all licenses are valid</param>
        /// <param name="validServerLicenses">Array of licenses that are valid for the comp on the server, null or empty array if all licenses are valid</param>
        public LicensingAttribute(string[] validStudioLicenses, string[] validServerLicenses)
		{
            if (validStudioLicenses != null)
                studioLicenses.AddRange(validStudioLicenses);
            if (validServerLicenses != null)
                serverLicenses.AddRange(validServerLicenses);
		}

        /// <summary>
        /// Validate studio licenses for this machine.
        /// Can be overridden to supply special behaviour, e.g. you can run from the Studio IDE if you have a comp license 
        /// </summary>
        /// <returns>True if the licensing requirements are fulfilled</returns>
        public virtual bool ValidateStudioLicenses()
        {
            // Evaluation and enterprise levels skip the per-component check completely.
            ToolLicenseLevel level = ThisMachine.GetHighestLicenseLevel();
            if (level == ToolLicenseLevel.DevelopmentServerEval
                || level == ToolLicenseLevel.StudioEval
                || level == ToolLicenseLevel.StudioEnterpriseExtensions)
                // Evaluation or enterprise tool level --> validate all
                return true;

            if (studioLicenses.Count > 0)
            {
                foreach (string license in studioLicenses)
                {
                    if(ThisMachine.IsLicenseValid(license))
                        return true;
                }
                return false;	// Operational Licensing
            }
            else
                return true;
        }

        /// <summary>
        /// Validate server licenses for current wf process. Called every wf process execution.
        /// Can be overridden to supply special behaviour, e.g. always return true if executing with a dev server license
        /// </summary>
        /// <returns>True if the licensing requirements are fulfilled</returns>
        public virtual bool ValidateServerLicenses()
        {
            // Anywhere and development server engines, or a Studio Core tool license, allow every
            // component.
            if (EngineLicensing.EngineLicense == ExecutionEngineLicense.AnywhereServer
                || EngineLicensing.EngineLicense == ExecutionEngineLicense.DevelopmentServer
                || ThisMachine.HasToolLicenseLevel(ToolLicenseLevel.StudioCore))
            {
                return true;
            }
            else if (serverLicenses.Count > 0)
            {
                // If any of the comp server licenses are valid, validate
                foreach (string license in serverLicenses)
                {
                    if (ThisMachine.IsLicenseValid(license))
                        return true;
                }
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Validate query for current system
        /// </summary>
        /// <param name="compType">The type of the comp to check for the attribute on</param>
        public static bool ValidateLicense(Type compType)
        {
            // Inherited attributes are included; only the first one found is used.
            var attrs = (LicensingAttribute[])compType.GetCustomAttributes(typeof(LicensingAttribute), true);
            if (!ArrayUtilities.IsEmpty(attrs))
            {
                // Design mode checks Studio licenses, otherwise server licenses. A type without
                // the attribute is always allowed.
                if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
                {
                    return attrs[0].ValidateStudioLicenses();
                }
                else
                {
                    return attrs[0].ValidateServerLicenses();
                }
            }
            else
                return true;
        }
    }
}
