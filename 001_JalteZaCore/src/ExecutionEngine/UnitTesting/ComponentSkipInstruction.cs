/*
 * Test instruction that skips a component and supplies the results to continue with. When the
 * component is about to execute, it cancels the run and hands over a chosen output path and output
 * data mappings. The output path is offered only for multi-path components, as a fixed choice
 * among their non-empty connection paths, and validation requires one there. The data mappings are
 * rebuilt from the data the component adds each time OutputData is read. A value the user already
 * mapped is kept when its name, type and array flag still match. The mappings are persisted under
 * the key "outputData".
 */
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using JalteZa.Core.Utilities.PropertySheets;
using System.IO;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
    /// <summary>
    /// Skips the execution of a component, supplying the output path and
    /// output data to continue with instead.
    /// </summary>
    [DisplayName("Skip Component")]
    public class ComponentSkipInstruction : ComponentInstruction
    {
        /// <summary>
        /// Null whenever the component adds no data; SyncOutputData replaces this collection on
        /// every read of OutputData.
        /// </summary>
        private DataMappingCollection outputData;
        /// <summary>
        /// For a multi-path component this value also selects the path whose added data
        /// SyncOutputData asks for.
        /// </summary>
        private string outputPath;

        #region IStorable Members

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("outputData", this.outputData);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            this.outputData = stream.GetValue<DataMappingCollection>("outputData");
        }

        #endregion

        /// <summary>
        /// Gets the display name of the instruction.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                return Translate.This("Skip Component");
            }
        }

        #region Output Path

        /// <summary>
        /// Referenced by name from the HideIfValueIs attribute on OutputPath, so a rename must also
        /// change that string; the effect is that the path is hidden unless the component is
        /// multi-path.
        /// </summary>
        private bool HasOutputPath
        {
            get
            {
                return base.Component is IMultiPathComponent;
            }
        }

        [TypeConverter(typeof(OutputPathTypeConverter))]
        [HideIfValueIs("HasOutputPath", false)]
        [PropertyIndex(1)]
        public string OutputPath
        {
            get
            {
                return this.outputPath;
            }
            set
            {
                this.outputPath = value;
            }
        }

        /// <summary>
        /// Supported and exclusive standard values make OutputPath a closed drop-down: only paths
        /// from the list can be chosen.
        /// </summary>
        private class OutputPathTypeConverter : TypeConverter
        {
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
                List<string> paths = new List<string>();

                // The edited instance is cast to ComponentSkipInstruction; if its component is not
                // multi-path, the list comes back empty.
                IMultiPathComponent component = ((ComponentSkipInstruction)context.Instance).Component as IMultiPathComponent;
                if (component == null)
                    return new StandardValuesCollection(paths);

                foreach (string path in component.GetConnectionPaths())
                {
                    // Null or empty connection paths are left out so they cannot be selected.
                    if (!string.IsNullOrEmpty(path))
                        paths.Add(path);
                }

                return new StandardValuesCollection(paths);
            }
        }

        #endregion

        #region Output Data

        /// <summary>
        /// Like HasOutputPath, this is looked up by name from HideIfValueIs on OutputData.
        /// </summary>
        private bool HasOutputData
        {
            get
            {
                return base.Component is ISinglePathDataAdded ||
                    base.Component is IMultiPathDataAdded;
            }
        }

        [PropertyEditor(typeof(OutputDataEditor))]
        [PropertyIndex(2)]
        [HideIfValueIs("HasOutputData", false)]
        public DataMappingCollection OutputData
        {
            get
            {
                // The mappings are synced before being returned, so the editor always works on the
                // component's current added data.
                this.SyncOutputData();

                return this.outputData;
            }
            set
            {
                this.outputData = value;
            }
        }

        private void SyncOutputData()
        {
            DataDefinition[] addedData = null;

            // Single-path added data takes precedence. Multi-path data is fetched only once an
            // output path has been chosen; until then addedData stays null and the mappings are
            // dropped.
            var sp = base.Component as ISinglePathDataAdded;
            var mp = base.Component as IMultiPathDataAdded;
            if (sp != null)
                addedData = sp.GetAddedData();
            else if (mp != null && !string.IsNullOrEmpty(this.outputPath))
                addedData = mp.GetAddedData(this.outputPath);

            // With no added data, all earlier mappings are discarded, including user choices. This
            // happens, for example, when a path that adds nothing is selected.
            if (addedData == null || addedData.Length == 0)
            {
                this.outputData = null;
                return;
            }

            // Old mappings are indexed by output variable name so their mapped values can be
            // carried over. Dictionary.Add throws ArgumentException if two old mappings share a
            // name.
            Dictionary<string, DataMapping> names = new Dictionary<string, DataMapping>();
            DataMapping map;
            if (this.outputData != null)
            {
                foreach (object item in this.outputData)
                {
                    map = ((DataMapping)item);
                    names.Add(map.OutputVariableName, map);
                }
            }

            // A fresh collection drops mappings for data the component no longer adds, and its
            // order follows addedData.
            this.outputData = new DataMappingCollection();

            foreach (DataDefinition definition in addedData)
            {
                // The fourth argument records only whether the definition has a default value; the
                // value itself is not copied.
                map = new DataMapping(definition.Name, definition.DataType, definition.IsArray, definition.DefaultValue != null, definition.IsNullAllowed);
                DataMapping existing;
                if (names.TryGetValue(definition.Name, out existing))
                {
                    // Example: an old "Total" mapping with the same data type and array flag keeps
                    // its mapped value and mapped variable. If "Total" has changed from a single
                    // value to an array, its new mapping starts empty.
                    if (existing.OutputType == definition.DataType && existing.IsArray == definition.IsArray)
                    {
                        map.MappedOutputValue = existing.MappedOutputValue;
                        map.MappedVariableName = existing.MappedVariableName;
                    }
                }

                this.outputData.Add(map);
            }
        }

        /// <summary>
        /// Lets the in-place mapping editor find the component through the instruction being
        /// edited.
        /// </summary>
        private class OutputDataEditor : EndMappingInPlaceEditor
        {
            public override IOrchestrationComponent GetComponent(object instance)
            {
                return ((ComponentSkipInstruction)instance).Component;
            }
        }

        #endregion

        #region Internal

        protected override InvalidReason[] RunValidation()
        {
            var reasons = new List<InvalidReason>(base.RunValidation());
            
            // A multi-path component cannot be skipped unless the path to continue on has been
            // chosen.
            if (base.Component is IMultiPathComponent && string.IsNullOrEmpty(this.outputPath))
                reasons.Add(new InvalidReasonTranslated(this, "An output path must be selected", BreakLevel.Normal, new string[] { "OutputPath" }));

            return reasons.ToArray();
        }

        internal override void OnComponentExecuting(TestComponentExecutingEventArgs e)
        {
            base.OnComponentExecuting(e);

            // Cancelling skips the component; the path and data set next are what the run
            // continues with instead.
            e.Cancel = true;
            e.CancelOutputPath = this.outputPath;
            // The field is passed as it is, not through OutputData, so no sync runs here; the
            // mappings are those from the last read or from the stream.
            e.CancelOutputData = this.outputData;
        }

        #endregion
    }
}
