using System;
using System.Drawing;

namespace JalteZa.Framework.SourceCodeEditor
{
	/// <summary>
	/// One highlighting rule of a source code editor: a token (and, for ranges, the token that
	/// closes it), the colour and font it is shown in, and how it is recognised.
	/// </summary>
	public class Descriptor
	{
		private string token;
		private string closeToken;
		private Color color;
		private Font font;
		private DescriptorType descriptorType;
		private DescriptorRecognition descriptorRecognition;

		public Descriptor(string token, Color color, Font font, DescriptorType descriptorType, DescriptorRecognition descriptorRecognition)
			: this(token, null, color, font, descriptorType, descriptorRecognition)
		{
		}

		public Descriptor(string token, string closeToken, Color color, Font font, DescriptorType descriptorType, DescriptorRecognition descriptorRecognition)
		{
			this.token = token;
			this.closeToken = closeToken;
			this.color = color;
			this.font = font;
			this.descriptorType = descriptorType;
			this.descriptorRecognition = descriptorRecognition;
		}
	}
}
