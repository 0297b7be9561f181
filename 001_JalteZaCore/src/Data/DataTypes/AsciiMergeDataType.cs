/*
 * Produces plain-text output from a merge template. Each merged value is HTML-escaped, and the
 * merged HTML is then reduced to body content and converted to ASCII. The paired editor creates an
 * empty instance of this type when a property has no value.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.DataTypes {

    [PropertyEditor(typeof(MergeEditorInPlaceEditor), 40)]
    [Editor(typeof(AsciiMergeTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public class AsciiMergeDataType : AbstractMergeDataType {

        public AsciiMergeDataType() {
        }

        public AsciiMergeDataType(string initialValue) {
            PreMergedData = initialValue;
        }

        public override string GetMergedData(IData data) {
            // The default not-found text is translated and wrapped in square brackets.
            return GetMergedData(data, "[" + Translate.This("Data Not Found") + "]");
        }

        protected override string GetMergeFieldValue(IMergeField field, IData data) {
            return HtmlEncodeValue(field.GetResult(data));
        }

        protected override string GetMergeFieldValue(string dataName, IData data, string notFoundValue) {
            if(! data.Exists(dataName)) return notFoundValue;
            else return HtmlEncodeValue( data[dataName].ToString());
        }

        /// <summary>
        /// Escapes '&amp;' first so that entities added later are not escaped again: "a&lt;b"
        /// becomes "a&amp;lt;b", whereas escaping '&amp;' last would turn that into
        /// "a&amp;amp;lt;b". Null and empty values are returned as they are.
        /// </summary>
        private string HtmlEncodeValue(string value) {
            if(string.IsNullOrEmpty(value)) return value;

            value = value.Replace("&", "&amp;");
            value = value.Replace("<", "&lt;");
            value = value.Replace(">", "&gt;");
            value = value.Replace("\"", "&quot;");
            return value;
        }

        /// <summary>
        /// The merge runs on the HTML template first, and only the finished result is converted to
        /// text.
        /// </summary>
        public override string GetMergedData (IData data, string notFoundString) {
            string mergedValue = DoMerge(data, notFoundString);

            mergedValue = HTMLToTextConverter.GetBodyInnerHtml(mergedValue);
            mergedValue = HTMLToTextConverter.ConvertToASCII(mergedValue, false);

            return mergedValue;
        }

        /// <summary>
        /// PreMergedData is set while MergeFields is still null, so the setter's purge returns at
        /// once; the arrays and tables are then shared with the original, not copied.
        /// </summary>
        public override AbstractMergeDataType Clone() {
            return new AsciiMergeDataType() {
                PreMergedData = this.PreMergedData
            , MergeFields = this.MergeFields
            , localeMergeFields = this.localeMergeFields
            , localePreMergedData = this.localePreMergedData};
        }
    }

    public class AsciiMergeTypeEditor : AbstractMergeTypeEditor {

        protected override string GetDocType() {
            return "ascii";
        }

        public override AbstractMergeDataType CreateNew() {
            return new AsciiMergeDataType();
        }
    }
}
