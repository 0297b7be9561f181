/*
 * Produces merged HTML: the template is merged as it is and field values are inserted without
 * escaping or text conversion.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.DataTypes {
    [Editor(typeof(HTMLMergeTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [PropertyEditor(typeof(MergeEditorInPlaceEditor), 80)]
    public class HTMLMergeDataType : AbstractMergeDataType {

        public HTMLMergeDataType() {
        }

        public HTMLMergeDataType(string initialValue) {
            PreMergedData = initialValue;
        }

        public override string GetMergedData(IData data) {
            // The default not-found text is translated and wrapped in square brackets.
            return DoMerge(data, "[" + Translate.This("Data Not Found") + "]");
        }

        public override string GetMergedData(IData data, string notFoundString) {
            return DoMerge(data, notFoundString);
        }

        /// <summary>
        /// As in the ASCII type, the purge triggered by setting PreMergedData runs before
        /// MergeFields is assigned, and the arrays and tables are shared with the original.
        /// </summary>
        public override AbstractMergeDataType Clone() {
            return new HTMLMergeDataType() {
                PreMergedData = this.PreMergedData, 
                MergeFields = this.MergeFields, 
                localeMergeFields = this.localeMergeFields, 
                localePreMergedData = this.localePreMergedData};
        }
    }
}
