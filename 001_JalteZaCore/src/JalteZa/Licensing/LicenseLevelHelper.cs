using System;
using JalteZa.Framework.Translation;

namespace JalteZa.Licensing
{
    /// <summary>
    /// Helper for mapping between license names and license levels.
    /// </summary>
    public static class LicenseLevelHelper
    {
        /// <summary>
        /// Maps a license name string to the respective member of the licensing tool level enum
        /// </summary>
        /// <param name="licenseName">The license name for which to find the corresponding license level</param>
        /// <returns>The ToolLicenseLevel enum value corresponding to the license</returns>
        public static ToolLicenseLevel MapLicenseToLevel(string licenseName)
        {
            // Exact, case-sensitive match. Studio and Anywhere both map to AnywhereExtensions, so
            // this does not round-trip with MapLevelToLicense.
            switch (licenseName)
            {
                case JalteZa.Core.Licensing.Consts.License_LBSEnsemble:
                    return ToolLicenseLevel.StudioEnsembleExtensions;
                case JalteZa.Core.Licensing.Consts.License_LBSEnt:
                    return ToolLicenseLevel.StudioEnterpriseExtensions;
                case JalteZa.Core.Licensing.Consts.License_LBSAnywhere:
                case JalteZa.Core.Licensing.Consts.License_LBStudio:
                    return ToolLicenseLevel.StudioAnywhereExtensions;
                case JalteZa.Core.Licensing.Consts.License_LBStudioCore:
                    return ToolLicenseLevel.StudioCore;
            }
            throw new Exception(Translate.This("Unknown license name"));
        }

        /// <summary>
        /// Maps a license level enum member to the respective license name string.
        /// </summary>
        /// <param name="level">The license level for which to find the corresponding license name</param>
        /// <returns>The license string corresponding to the license level</returns>
        public static string MapLevelToLicense(ToolLicenseLevel level)
        {
            // Evaluation levels have no license name and throw.
            switch (level)
            {
                case ToolLicenseLevel.StudioEnsembleExtensions:
                    return JalteZa.Core.Licensing.Consts.License_LBSEnsemble;
                case ToolLicenseLevel.StudioEnterpriseExtensions:
                    return JalteZa.Core.Licensing.Consts.License_LBSEnt;
                case ToolLicenseLevel.StudioAnywhereExtensions:
                    return JalteZa.Core.Licensing.Consts.License_LBSAnywhere;
                case ToolLicenseLevel.StudioCore:
                    return JalteZa.Core.Licensing.Consts.License_LBStudioCore;
            }
            throw new Exception(Translate.This("Unknown license name"));
        }

    }
}
