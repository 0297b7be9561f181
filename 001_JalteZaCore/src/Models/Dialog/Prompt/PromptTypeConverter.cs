using System;
using System.ComponentModel;
using System.Globalization;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Dialog.Prompt
{
	/// <summary>
	/// Shows a DynamicPromptModel in the property sheet as one line naming how many prompt steps it has,
	/// and lets its own properties be expanded.
	/// </summary>
	public class PromptTypeConverter : ExpandableObjectConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				DynamicPromptModel prompt = value as DynamicPromptModel;
				if (prompt == null)
					return Translate.This("(none)");
				IOrchestrationComponent[] prompts = prompt.Model.FindComponentsByType(typeof(IDialogPrompt));
				int count = prompts == null ? 0 : prompts.Length;
				return "(" + count + " " + Translate.This("prompt(s)") + ")";
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
