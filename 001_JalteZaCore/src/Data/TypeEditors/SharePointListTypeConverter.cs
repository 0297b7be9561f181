/*
 * Restricts the type list to data handlers whose data type carries SharePointListAttribute itself;
 * the false argument leaves inherited attributes out.
 */
using System.Reflection;
using System.Windows.Forms;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Framework.SharePoint;
using JalteZa.Framework;

namespace JalteZa.Core.Data.TypeEditors
{
    public class SharePointListTypeConverter : AbstractTypeListTypeConverter
    {
        protected override bool IncludeType(IDataHandler handler)
        {
            return handler.DataType.GetCustomAttributes(typeof(SharePointListAttribute), false).Length > 0;
        }
    }
}
