/*
 * Lets a property editor offer profile definitions as a drop-down list of names, then turns the
 * chosen name back into a ProfileDefinitionHolder. GetStandardValues fills a per-instance list
 * once: a blank entry first, then, when an ensemble session is active, workflow definitions
 * fetched through the edited component's task source. ConvertFrom matches names against that same
 * list. Errors in either step are logged, not raised.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using JalteZa.Core.Ensemble.Profile;
using Type = System.Type;
using JalteZa.Framework;

namespace JalteZa.Core.Profiles
{
    public class ProfileDefinitionTypeConverter : TypeConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            List<string> names = new List<string>();
            try
            {
                // The list is filled only while it is empty, so definitions are fetched once per
                // converter instance and later calls reuse them.
                if (profileDefinitionsList.Count == 0)
                {
                    // first time by default the list is empty. Entering the following to load default profile
                    ProfileDefinition defaultPD = new ProfileDefinition();
                    defaultPD.Name = "";
                    defaultPD.ProfileDefinitionID = "";
                    profileDefinitionsList.Add(defaultPD);

                    if (EnsembleHelper.ENSEMBLE_ENABLED && !string.IsNullOrEmpty(EnsembleHelper.GetEnsembleSession()))
                    {
                        // Needs the edited object to be an AbstractEnsembleWorkflowComponent; any
                        // other instance throws here, and the catch below logs it.
                        AbstractEnsembleWorkflowComponent aewc = (AbstractEnsembleWorkflowComponent)context.Instance;
                        ITaskSource its = aewc.GetTaskSource();
                        string prefix = "Workflow";
                        ProfileDefinition[] defList = its.GetProfileDefinitions(prefix);

                        foreach (ProfileDefinition def in defList)
                        {
                            // Definitions marked FromExistingTable are left out of the choices.
                            if (!def.FromExistingTable)
                                profileDefinitionsList.Add(def);
                        }
                    }
                }
                foreach (ProfileDefinition def in profileDefinitionsList)
                {
                    names.Add(def.Name);
                }

            }
            catch (Exception ex)
            {
                // After a failure, the names gathered so far are still returned.
                log.LogError(this, ex, ex.Message);
            }
            return new TypeConverter.StandardValuesCollection(names.ToArray());

        }
        private Log log = new Log(typeof(ProfileDefinitionTypeConverter));
        private List<ProfileDefinition> profileDefinitionsList = new List<ProfileDefinition>();

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(String))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            try
            {

                if (value is string)
                {
                    // Called only to fill profileDefinitionsList; the returned collection is
                    // discarded.
                    GetStandardValues(context);
                    foreach (ProfileDefinition def in profileDefinitionsList)
                    {
                        // The match is exact and case-sensitive, so "Sales" does not match
                        // "sales"; in that case the throw below runs and the method returns null.
                        if (value.Equals(def.Name))
                        {
                            ProfileDefinitionHolder holder = new ProfileDefinitionHolder();
                            holder.ProfileDefinitionID = def.ProfileDefinitionID;
                            holder.ProfileDefinitionName = def.Name;
                            return holder;
                        }
                    }
                    throw new Exception("could not convert string " + value + " to a type");
                }
                return base.ConvertFrom(context, culture, value);
            }
            catch (Exception ex)
            {
                // Any failure here, including an unmatched name or a value the base conversion
                // rejects, returns null instead of throwing.
                log.LogError(this, ex, ex.Message);
                return null;
            }
        }
        /// <summary>
        /// True limits the editor to the listed names, so free text cannot be entered.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
    }
}
