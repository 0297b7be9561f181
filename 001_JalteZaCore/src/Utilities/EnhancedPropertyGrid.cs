using System;
using System.Windows.Forms;
using JalteZa.Framework;

namespace JalteZa.Core.Utilities
{ 
	/// <summary>
	/// Summary description for EnhancedPropertyGrid.
	/// </summary>
	/// 
	[Obsolete]
	public class EnhancedPropertyGrid : XPropertyGrid
	{
		public EnhancedPropertyGrid() : base(){}
	}
}
