using System;
using JalteZa.Core.Utilities.PropertySheets;

namespace JalteZa.Core
{
    /// <summary>
    /// Impliments a conditional hide attribute that will check to see if Ensemble is enabled.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class HideEnsembleAttribute : ConditionalHideAttribute
    {
        /// <summary>
        /// Returns true/false based on if Ensemble is enabled in the registry
        /// </summary>
        /// <param name="editingObject">Not Used</param>
        /// <returns>Returns true/false based on if Ensemble is enabled in the registry</returns>
        public override bool IsHidden(object editingObject)
        {
            // The editing object is ignored, so the property is shown or hidden the same way for
            // every instance, depending only on whether Ensemble is enabled.
            return !EnsembleHelper.ENSEMBLE_ENABLED;
        }
    }
}
