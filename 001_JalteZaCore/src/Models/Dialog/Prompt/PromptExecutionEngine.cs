/*
 * Runs a prompt model to collect its prompt results. The engine registers PromptExecutionDelegate
 * for IDialogPrompt components and starts from the initial component inside its constructor, so
 * PromptContents is filled once construction returns. The delegate asks each prompt for its
 * results, appends them to the engine's PromptExecutionContext, and then runs every next link in
 * turn.
 */
using System;
using System.Collections;

using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Framework;

namespace JalteZa.Core.Models.Dialog.Prompt
{
	public class PromptExecutionEngine : AbstractExecutionEngine
	{
		private PromptExecutionContext context = new PromptExecutionContext();

		public PromptExecutionEngine (PromptCreationModel model, IData data)
		{
			// The context field is initialized before this body runs, so the run already has
			// somewhere to record results.
			IOrchestrationComponent comp = model.InitialComponent;
			ExecuteComponent (data, comp);
		}

		protected override void HandleCleanup(TLExecutionContext context)
		{
		}

		public override TLExecutionContext GetExecutionContext()
		{
			return this.context;
		}

		protected override void HandleExcecutionEnd(TLExecutionContext context, IData data, IData resultingData)
		{
		}

		protected override void HandleExcecutionTerminated(IData finalData, IOrchestrationComponent comp, Exception ex, TLExecutionContext context)
		{
		}

		protected override void RegisterDelegates(RegistrationBase baseClass)
		{
			base.RegisterDelegates(baseClass);
			baseClass.RegisterObjectForType (typeof(IDialogPrompt), new PromptExecutionDelegate());
		}
        public PromptResult[] PromptContents
        {
            get { return this.context.PromptContents; }
        }
}

	class PromptExecutionDelegate : IExecutionDelegate
	{
		/// <summary>
		/// Throws when the prompt has no next links. A null result from GetPrompt adds nothing to
		/// the context.
		/// </summary>
		public IOrchestrationComponent Execute(IData data, IOrchestrationComponent comp, out String outputPath, IExecutionEngine engine, TLExecutionContext context)
		{
			outputPath = "";
			IDialogPrompt prompt = (IDialogPrompt)comp;
			PromptExecutionContext cont = (PromptExecutionContext)context;
			ArrayList allPromptContents = new ArrayList();
			if (cont.PromptContents != null)
				allPromptContents.AddRange (cont.PromptContents);
			MYLOG.LogInfo (this, "Calling GetPrompt on the prompt in the execution delegate.");
			PromptResult[] promptResult = prompt.GetPrompt (data);
			if (context is PromptExecutionContext && promptResult != null)
				((PromptExecutionContext)context).AddPromptResults (promptResult);
			if (promptResult != null)
				allPromptContents.AddRange(promptResult);
            IComponentLink[] links = ((comp as ISinglePathComponent)).GetNextComponentLinks();
            if (links == null || links.Length == 0)
                throw new Exception(JalteZa.Framework.Translation.Translate.This("data corruption: there is an unclosed link in this process model"));
            foreach (IComponentLink link in links)
				engine.ExecuteComponent (data, link.DestinationComponent);
			return null;
		}
		private static Log MYLOG = new Log("JalteZa.Speech.PromptEngine");
	}

	class PromptExecutionContext : TLExecutionContext
	{
		/// <summary>
		/// Starts empty, so PromptContents is not null unless a caller sets it to null.
		/// </summary>
		private PromptResult[] promptContents = new PromptResult[0];

		public PromptResult[] PromptContents
		{
			get { return promptContents; }
			set { promptContents = value; }
		}
		/// <summary>
		/// Builds a new array with the existing results first and the new ones after them, keeping
		/// their order.
		/// </summary>
		public void AddPromptResults (PromptResult[] results)
		{
			ArrayList deduplicate = new ArrayList (this.promptContents);
			deduplicate.AddRange (results);
			this.promptContents = (PromptResult[])deduplicate.ToArray (typeof(PromptResult));
		}
	}
}
