/*
 * Wraps a SingleMappingDefinition so it can be stored, validated and run against process data to
 * build an object of a chosen target type. Callers hand it the available data definitions through
 * SyncDataDefinitions. In design mode the MappingDefinition getter refuses to return the model
 * until that has happened, and it refreshes the model's inputs from them on every read. DoMapping
 * and RunValidation both delegate to the wrapped definition.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using JalteZa.Framework;

using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.DataTypes
{
    public class SimpleEmbeddedMapping : AbstractValidationObject, IStorable
    {

        #region IStorable Members

        /// <summary>
        /// Set only by SyncDataDefinitions and null until then, which is what IsSyncNeed reports.
        /// </summary>
        DataDefinition[] defs;

        public SimpleEmbeddedMapping()
        {
        }

        SingleMappingDefinition def = new SingleMappingDefinition();

        public void ReadFromStream(JalteZa.Framework.ObjectReadStream info)
        {
            def = (SingleMappingDefinition) info.GetValue("wavedef", typeof(SingleMappingDefinition));
        }

        public void WriteToStream(JalteZa.Framework.ObjectWriteStream info)
        {
            info.AddValue("wavedef", def);
        }

        #endregion

        /// <summary>
        /// A null array is still stored in defs, but it leaves the inputs already on the wrapped
        /// definition unchanged.
        /// </summary>
        public void SyncDataDefinitions(DataDefinition[] defs)
        {
            this.defs = defs;
            if (def != null && defs != null)
            {
                def.InputDefinitions = new DataDefinitionCollection(defs);
            }    
        }

        public SingleMappingDefinition MappingDefinition
        {
            get
            {
                if (DesignMode.IsInDesignMode)
                {
                    if (defs ==null)
                        throw new Exception(Translate.This("must call sync data definitions before getting model in design mode"));
                    def.InputDefinitions = new DataDefinitionCollection(defs);
                }
                return def;
            }
            set { def = value; }
        }


        [ Browsable(false)]
        public bool IsSyncNeed
        {
            get { return defs == null; }
        }
        
        
        
        [TypeConverter(typeof(ComplexTypeListTypeConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [ReadOnly(true)]
        public Type TargetType
        {
            get { return def.TargetType; }
            // Setting the type re-runs validation at once, so the invalid reasons reflect the new
            // target.
            set { def.TargetType = value; IsValid(true);  }
        }

        public object DoMapping(IData data)
        {
            if (def == null)
                throw new Exception(Translate.This("definition is not set"));
            object o = def.DoMapping(data);
            return o;
        }


        /// <summary>
        /// Has no checks of its own: it forces the wrapped definition to revalidate and passes on
        /// whatever reasons that definition reports.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {

            InvalidReasonsList l = new InvalidReasonsList();

            def.IsValid(true);
            InvalidReason[] reasons =def.GetInvalidReasons();

            if (reasons != null)
            l.AddRange(reasons);

            return l.GetInvalidReasons();
        }
    }
}
