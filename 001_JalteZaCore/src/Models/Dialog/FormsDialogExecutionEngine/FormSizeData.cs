/*
 * Holds the window state, location and size that DialogExecutionPanel writes to and reads from
 * FormSize.xml through XmlSerializer, which works on these public read-write properties.
 */
using System.Windows.Forms;

namespace JalteZa.Core.Models.Dialog.FormsDialogExecutionEngine
{
	public class FormSizeData
	{
		private System.Windows.Forms.FormWindowState state;
		private System.Drawing.Point location;
		private System.Drawing.Size size;
		public System.Drawing.Point Location
		{
			get
			{
				return location;
			}
			set
			{
				location = value;
			}
		}
		
		public System.Drawing.Size Size
		{
			get
			{
				return size;
			}
			set
			{
				size = value;
			}
		}

		public FormWindowState State
		{
			get
			{
				return state;
			}
			set
			{
				state = value;
			}
		}

	}
}
