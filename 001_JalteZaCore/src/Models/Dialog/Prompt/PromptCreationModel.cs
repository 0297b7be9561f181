/*
 * Process model for building a prompt. It accepts dialog prompt components as well as the base
 * types, exposes data definitions supplied by the caller as its input data, and describes itself
 * by how many elements it holds.
 */
using System;

using JalteZa.Core.Data;
using JalteZa.Core.Models.Brivoron;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Dialog.Prompt
{
	[System.ComponentModel.TypeConverter(typeof(ToStringTypeConverter))]
	public class PromptCreationModel : BrivoronModel,  IStorable, IEmbeddedComponentModel
	{
		/// <summary>
		/// Set only through SetDataDefinitions, and the stream methods neither write nor read it.
		/// </summary>
		private DataDefinition[] defs = null;

		#region IStorable implementation
		public override void WriteToStream (ObjectWriteStream info)
		{
			base.WriteToStream(info);
		}

		public override void ReadFromStream (ObjectReadStream info)
		{
			base.ReadFromStream(info);
		}
		#endregion
		
		public PromptCreationModel()
		{
			if (CommonTypes.GetInstance()[Constants.PROMPT_TEXT_COMPONENT_TYPE] != null)
			{
				ISinglePathComponent start = (ISinglePathComponent)FindComponentsByType(typeof(IStartComponent))[0];
				IOrchestrationComponent end = FindComponentsByType(typeof(IEndComponent))[0];
			}
		}

		/// <summary>
		/// Types the base model allows stay allowed, and any IDialogPrompt implementation is added
		/// to them.
		/// </summary>
		public override bool ComponentAllowed(Type type)
		{
			return base.ComponentAllowed(type) || typeof(IDialogPrompt).IsAssignableFrom(type);
		}
		
		public override DataDefinitionCollection InputData
		{
			get { return this.findDataFromComponent (); }
		}

		/// <summary>
		/// Returns a new collection on each call, which is empty while no definitions are set.
		/// </summary>
		private DataDefinitionCollection findDataFromComponent()
		{
			DataDefinitionCollection outputs = new DataDefinitionCollection();
			if (this.defs == null)
				return outputs;
			foreach (DataDefinition child in this.defs)
				outputs.Add (child);
			return outputs;
		}

		public void SetDataDefinitions (DataDefinition[] defs)
		{
			this.defs = defs;
		}

		/// <summary>
		/// Two components are left out of the count: with two it shows Empty Configuration, and
		/// with five it shows Configuration With 3 Elements.
		/// </summary>
		public override string ToString()
		{
			if (this.Components.Length == 2)
				return Translate.This("Empty Configuration");
			else
				return Translate.This("Configuration With") + " " + (this.Components.Length - 2) + " " + Translate.This("Elements");
		}
	}
}
