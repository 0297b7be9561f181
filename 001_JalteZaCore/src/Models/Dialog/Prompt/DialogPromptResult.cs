/*
 * Results a prompt produces: an abstract base with two plain holders, one for literal text and one
 * for a URI with optional alternative text, each filled by constructor or property.
 */
using System;

using JalteZa.Framework;

namespace JalteZa.Core.Models.Dialog.Prompt
{
	/// <summary>
	/// The protected constructor means only subclasses can be created.
	/// </summary>
	public abstract class PromptResult 
	{
	protected PromptResult()
		{}
	}

	public class TextPromptResultElement: PromptResult
	{

		private string text;

		public TextPromptResultElement()
		{}

		public TextPromptResultElement(string text)
		{ this.text = text;	}

		public string Text 
		{
		get { return text; }
		set{ text = value; }
		}
	}

	public class UriPromptResultElement : PromptResult
	{

		private string _uri;

		private string altText;

		public UriPromptResultElement()
		{}

		public UriPromptResultElement(string uri)
		{ Uri = uri; }

		public UriPromptResultElement(string uri, string altText)
		{
			Uri = uri;
			this.altText = altText;
		}

		public string Uri 
		{
		get{ return _uri; }
		set{ _uri = value; }
		}

		public string AltText
		{
		get{ return altText; }
		set{ altText = value; }
		}
	}
}
