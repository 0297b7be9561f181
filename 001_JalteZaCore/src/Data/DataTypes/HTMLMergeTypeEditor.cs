/*
 * Opens the merge editor for HTML merge properties and starts from an empty HTMLMergeDataType when
 * the property has no value.
 */
using System.Windows.Forms.Design;
using JalteZa.Core.Utilities;
using JalteZa.Framework;

namespace JalteZa.Core.Data.DataTypes {
    class HTMLMergeTypeEditor : AbstractMergeTypeEditor {

        protected override string GetDocType() {
            return "html";
        }

        public override AbstractMergeDataType CreateNew() {
            return new HTMLMergeDataType();
        }
    }
}
