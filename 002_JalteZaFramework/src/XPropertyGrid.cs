using System.Windows.Forms;

namespace JalteZa.Framework
{
	/// <summary>
	/// The property grid the older designer panels derive from.
	/// </summary>
	public class XPropertyGrid : PropertyGrid
	{
		public XPropertyGrid() : base()
		{
		}
	}
}
