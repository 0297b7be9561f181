/*
 * Offers a fixed drop-down of type full names in a property grid. A subclass names the base type
 * through ForType. The first GetStandardValues call asks the component class handler for the
 * public project types derived from that base type and caches their names for every later call.
 */
namespace JalteZa.Core.Data.TypeEditors
{
	using System;
	using System.Collections;
	using System.ComponentModel;
    using JalteZa.Core.Utilities;
	/// <summary>
	/// Lists the full names of the public project types derived from ForType().
	/// </summary>
    public abstract class AbstractProjectTypeTypeConverter : TypeConverter
    {
        /// <summary>
        /// Built once per converter instance, on the first GetStandardValues call, and never
        /// rebuilt, so types that appear later are not listed.
        /// </summary>
        private ArrayList list = null;

        #region TypeConverter Members


        public abstract Type ForType();

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            if (list == null)
            {
                list = new ArrayList();
                AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;
                // When no project is open, the empty list is still cached, so opening a project
                // afterwards does not fill this converter's list.
                if (project != null)
                {
                    Type[] types = ComponentClassHandler.GetInstance().GetPublicTypesFromProject(ForType(), true);
                    Type type;
                    for (int i = 0; i < types.Length;i++ )
                    {
                        type = types[i];
                        list.Add(type.FullName);
                    }
                }
            }
            return new StandardValuesCollection(list);
        }

        #endregion
    }
}
