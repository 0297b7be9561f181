/*
 * Execution engine for a WinForms dialog project that sends every IWinFormsDialogComponent to its
 * DialogExecutionPanel. Start checks the required inputs, puts its own context on the thread and
 * runs the initial component. When the run ends, the data is kept in endData and the panel's
 * OnExecutionDone fires.
 */
using System;
using System.Windows.Forms;
using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.Models.Dialog.FormsDialogExecutionEngine;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Dialog.WinFormEngine
{
	public class WFExecutionEngine : AbstractExecutionEngine, IExecutionDelegate
	{
		private readonly WinFormsDialogProject project;
		private readonly DialogExecutionPanel panel;
		/// <summary>
		/// Null until the run ends, which is what IsDone tests; the panel returns this value as the
		/// resulting data.
		/// </summary>
		public IData endData;
		private TLExecutionContext executionContext = new TLExecutionContext();

		public WFExecutionEngine(WinFormsDialogProject project, DialogExecutionPanel panel)
		{
			this.project = project;
			this.panel = panel;
		}

		public void Start(IData data)
		{
			// The panel's GoBack looks components up through this holder.
			CurrentProjectHolder.GetInstance().Project = project;
			foreach (DataDefinition definition in project.GetPrimaryComponentModel().InputData)
			{
				// The first missing input that does not allow null stops the run after a message
				// box, which uses the form's title as caption when the panel is on a form.
				if (!data.Exists (definition.Name) && !definition.IsNullAllowed)
				{
					System.Windows.Forms.Form form = panel.FindForm();
					string caption = Translate.This("Error");
					if (form != null)
						caption = form.Text;
					MessageBox.Show(form,
					                String.Format(Translate.This("Parameter {0} is required and was not passed in."), definition.Name),
					                caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					panel.FireExecutionDone();
					return;
				}
			}
			// Every run gets this engine's fresh context, so it inherits nothing from an earlier run
			// on the same (UI) thread.
			AbstractExecutionEngine.StoreContextOnThread(executionContext);
			executionContext.ProjectStarted();
			IStartComponent comp = ((project.GetPrimaryComponentModel()) as ISingleEntryPointComponentModel).InitialComponent;
			ExecuteComponent(data, comp);
		}

		/// <summary>
		/// The context Start put on the thread; one is created on first use only where none is
		/// there, and ProjectStarted runs only when the context is new.
		/// </summary>
		public override TLExecutionContext GetExecutionContext()
		{
			if (AbstractExecutionEngine.GetContextFromThread() != null)
				return AbstractExecutionEngine.GetContextFromThread();
			TLExecutionContext context = new TLExecutionContext();
			AbstractExecutionEngine.StoreContextOnThread(context);
			context.ProjectStarted();
			return context;
		}

		public bool IsDone()
		{
			return endData != null;
		}

		/// <summary>
		/// Keeps data, not finalData, as the result, then cleans up finalData when there is one.
		/// </summary>
		protected override void HandleExcecutionEnd(TLExecutionContext context, IData data, IData finalData)
		{
			this.endData = data;
			this.panel.FireExecutionDone();
			if (finalData != null)
				finalData.CleanUp();
		}

		protected override void HandleExcecutionTerminated(IData finalData, IOrchestrationComponent comp, Exception ex, TLExecutionContext context)
		{
			if (finalData != null)
				finalData.CleanUp();
		}

		protected override void RegisterDelegates(RegistrationBase baseClass)
		{
			base.RegisterDelegates (baseClass);
			baseClass.RegisterObjectForType (typeof(IWinFormsDialogComponent), this);
		}

		/// <summary>
		/// The engine passed in is handed on, but the panel follows links using its own engine
		/// field.
		/// </summary>
		public IOrchestrationComponent Execute(IData data, IOrchestrationComponent comp,out String outputPath, IExecutionEngine engine, TLExecutionContext context)
		{
			return this.panel.Execute (data, comp, out outputPath, engine, context);
		}
	}
}
