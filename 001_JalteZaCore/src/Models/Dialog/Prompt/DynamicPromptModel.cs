/*
 * Editable prompt definition that wraps a PromptCreationModel together with barge-in and prefetch
 * settings. WriteToStream and ReadFromStream persist four values by key. GetPromptResult runs the
 * model against runtime data through PromptExecutionEngine. Validation checks the model against
 * data definitions handed in earlier by SetupForValidation, so that call must come first or null
 * definitions are passed.
 */
using JalteZa.Framework;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Framework.Translation;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;

namespace JalteZa.Core.Models.Dialog.Prompt
{
	[Editor(typeof(PromptEditor),typeof(UITypeEditor))]
	[TypeConverter(typeof(PromptTypeConverter))]
	public class DynamicPromptModel : AbstractValidationObject, IStorable
	{
		private string _id;
		private PromptCreationModel _model;
		private BargeInPreference _allowBargeIn = BargeInPreference.Default;
		private bool _prefetch = true;
		/// <summary>
		/// Not persisted; set only through SetupForValidation.
		/// </summary>
		private DataDefinition[] definitions;
	
		public DynamicPromptModel()
		{}	

		public void WriteToStream(ObjectWriteStream info)
		{
			info.AddValue("allowBargeIn",_allowBargeIn);
			info.AddValue("id",_id);
			info.AddValue("model",_model);
			info.AddValue("prefetch",_prefetch);
		}
		
		/// <summary>
		/// These keys must match the ones used in WriteToStream.
		/// </summary>
		public void ReadFromStream(ObjectReadStream info)
		{
			
			_allowBargeIn = (BargeInPreference)info.GetValue("allowBargeIn",typeof(BargeInPreference));
			_id = info.GetString("id");
			_model = (PromptCreationModel)info.GetValue("model",typeof(PromptCreationModel));
			_prefetch = info.GetBoolean("prefetch");
		}

		public BargeInPreference AllowBargeIn
		{
			get{ return _allowBargeIn;}
			set{ _allowBargeIn = value; }
		}
		public bool PreFetch
		{
			get{ return _prefetch;}
			set{ _prefetch = value; }
		}
		public string ID
		{
			get
			{
				// Created on first read as 32 hex digits with no hyphens and then kept; a null ID
				// read from the stream is regenerated here.
				if (_id == null) _id = Guid.NewGuid().ToString("N");
				return _id;
			}
		}

		public PromptResult[] GetPromptResult(IData data)
		{
			PromptExecutionEngine engine = new PromptExecutionEngine(_model, data);

			return engine.PromptContents;
		}

		public PromptCreationModel Model 
		{
			get
			{
				if (_model == null) _model = new PromptCreationModel();
				return _model;
			}
			set
			{
				if (value != null) _model = value;
				else throw new Exception(Translate.This("model cannot be null"));
			}
		}
		
		public void SetupForValidation(DataDefinition[] definitions)
		{
			this.definitions = definitions;
		}
		

		/// <summary>
		/// All inner reasons collapse into one translated reason whose text joins them with no
		/// separator; for example, "A." and "B." give "A.B.".
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasonsList = new InvalidReasonsList();
			
			Model.SetDataDefinitions(definitions);
			if (!Model.IsValid(true))
			{
				
				BreakLevel breakLevel = BreakLevel.Continue;
			    string reason = "";
				
				foreach(InvalidReason r in Model.GetInvalidReasons())
				{
					if (r.Level == BreakLevel.Save) breakLevel = r.Level;

					reason += r.Reason;
				}

				reasonsList.Add(new InvalidReasonTranslated(this,"Prompt Model Not Valid", reason));
			
			}
			return reasonsList.GetInvalidReasons();
		}
	}

}
