/*
 * Base for triggers that adds a persisted data-saving mode, shown as a radio-button group on the
 * Data Saving property page and stored under one stream key after the base class's own fields.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.Services;
using System.Xml.Schema;
using System.ServiceModel;
using JalteZa.Framework;
using JalteZa.Core.Utilities;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.PropertySheets;

namespace JalteZa.Core
{
    [PropertyPageOrder("Configuration", "General", "Data Saving")]
    public abstract class AsbtractProcessSavingTriggerBase:AbstractOrchestrationComponent, IProcessDataSavingModeProvider
    {
        /// <summary>
        /// Project is the default, used by new triggers and by streams saved without this key.
        /// </summary>
        private ProcessDataSavingMode dataSavingMode = ProcessDataSavingMode.Project;

        [Category("Data Saving")]
        [PropertyEditor(typeof(RadioButtonGroup))]
        public virtual ProcessDataSavingMode DataSavingMode
        {
            get { return dataSavingMode; }
            set { dataSavingMode = value; }
        }

        public override void WriteToStream(ObjectWriteStream info)
        {
            base.WriteToStream(info);
            info.AddValue("dataSavingMode", dataSavingMode);
        }
        public override void ReadFromStream(ObjectReadStream info)
        {
            base.ReadFromStream(info);
            // When the key is absent the current value is kept instead of being read from the
            // stream.
            if (info.ContainsValue("dataSavingMode"))
            {
                this.dataSavingMode = info.GetValue<ProcessDataSavingMode>("dataSavingMode");
            }
        }
    }
}
