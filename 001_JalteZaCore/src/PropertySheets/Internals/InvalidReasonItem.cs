/*
 * Pairs one InvalidReason, fixed at construction, with the rectangle where it is drawn, which its
 * user sets through Bounds.
 */
using System.Drawing;
using JalteZa.Framework;

namespace JalteZa.Core.PropertySheets.Internals
{
	internal class InvalidReasonItem
	{
		private InvalidReason invalidReason;
		private Rectangle bounds;

		public InvalidReasonItem( InvalidReason invalidReason )
		{
			this.invalidReason = invalidReason;
		}

		public Rectangle Bounds
		{
			get { return bounds; }
			set { bounds = value; }
		}

		public InvalidReason Reason
		{
			get { return invalidReason; }
		}
	}
}
