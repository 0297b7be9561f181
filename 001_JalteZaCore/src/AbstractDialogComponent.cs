/*
 * Base for dialog components. Public Start only forwards to the protected DoStart, so callers
 * always go through Start while subclasses supply the start logic, interaction handling and
 * validation.
 */
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;

using System.Xml.Serialization;
using JalteZa.Core.Data;
using System.Web;

namespace JalteZa.Core
{
	public abstract class AbstractDialogComponent : AbstractMultiPathComponent, IDialogComponent
	{
		protected abstract string DoStart(HttpContext context, IData data);
		public abstract string HandleInteraction(HttpContext context, IData data);
		protected abstract override InvalidReason[] RunValidation();

		public string Start(HttpContext context, IData data)
		{
			return DoStart(context, data);
		}
	}
}
