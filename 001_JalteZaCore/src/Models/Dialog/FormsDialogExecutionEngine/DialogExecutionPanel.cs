/*
 * Hosts a Windows Forms dialog flow inside a user control and acts as the execution delegate that
 * shows each dialog step. Start creates a WFExecutionEngine over the project and hands it this
 * panel. The engine routes every IWinFormsDialogComponent back to Execute, which clears the panel,
 * lets the component build its UI in it and returns. When the component raises ExecutionCompleted,
 * the handler picks the outbound link, a hanging-path trigger or a go-back target and asks the
 * engine to run it, so the flow advances through events rather than through return values. Window
 * size and position are applied on the first Execute and, in Remember mode, saved to FormSize.xml
 * when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalteZa.Core.Data;
using JalteZa.Core.Models.Dialog.WinFormEngine;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.ExecutionEngine;
using System.Xml.Serialization;
using System.IO;

namespace JalteZa.Core.Models.Dialog.FormsDialogExecutionEngine
{
	public class DialogExecutionPanel :  UserControl, IExecutionDelegate
	{
		/// <summary>
		/// Created anew by each Start and null until then, so IsDone returns false and
		/// GetResultingData throws before the first Start.
		/// </summary>
		private WFExecutionEngine engine;
		private Form mainForm;
		private WinFormsDialogProject project;
		/// <summary>
		/// Set only by SetFormSize in Default mode, and passed into every WinFormsDialogContext
		/// after that.
		/// </summary>
		private bool useDefaultFormSize = false;
		/// <summary>
		/// Makes SetFormSize run once, on the first Execute, because the hosting form is only
		/// looked up at that point.
		/// </summary>
		private Boolean formSizeSet = false;
		public DialogExecutionPanel(System.IO.FileInfo projectFile)
			: this(projectFile, null)
		{
		}
		Log log = new Log("JalteZa.Runtime.WindowsForms");

		public DialogExecutionPanel(System.IO.FileInfo projectFile, Form mainForm)
		{
			this.mainForm = mainForm;
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			LoadAssemblies(projectFile);
			this.project = new WinFormsDialogProject(projectFile);
		}
		
		public DialogExecutionPanel(WinFormsDialogProject project)
			: this(project, null)
		{
		}
		public DialogExecutionPanel(WinFormsDialogProject project, Form mainForm)
		{
			this.mainForm = mainForm;
			this.project = project;
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		}

        /// <summary>
        /// Loads every *.dll in a bin folder beside the project file unless an assembly with the
        /// same file name is already loaded. Names are compared upper-cased, so bin\foo.dll is
        /// skipped when FOO.DLL is already loaded from elsewhere. Dynamic assemblies and those
        /// without a file on disk are not counted. If there is no bin folder, nothing is loaded.
        /// </summary>
        private static void LoadAssemblies(FileInfo projectFile)
        {
            System.Collections.Specialized.StringCollection loadedDlls = new System.Collections.Specialized.StringCollection();
            // first see what dlls are already loaded
            foreach (System.Reflection.Assembly assy in System.AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!assy.IsDynamic && assy.Location != null && File.Exists(assy.Location))
                    loadedDlls.Add(System.IO.Path.GetFileName(assy.Location).ToUpper());
            }
            // now load the ones that aren't here.
            System.IO.DirectoryInfo binDir = new System.IO.DirectoryInfo(System.IO.Path.Combine(projectFile.DirectoryName, "bin"));
            if (!binDir.Exists)
                return;
            System.IO.FileInfo[] files = binDir.GetFiles("*.dll");
            foreach (System.IO.FileInfo info in files)
            {
                if (loadedDlls.Contains(System.IO.Path.GetFileName(info.Name).ToUpper()))
                    continue;
                System.Reflection.Assembly.LoadFile(info.FullName);
            }
        }
		/// <summary>
		/// Applies the deployment's window mode to the hosting form, using Default when there is no
		/// deployment info. A None border is set before the switch so it holds for every mode, and
		/// FullScreen also drops the border and covers the primary screen.
		/// </summary>
		private void SetFormSize()
		{
			System.Windows.Forms.Form form = this.FindForm();
			WinFormsDialogDeploymentInfo deployment = this.project.DeploymentInfoObject as WinFormsDialogDeploymentInfo;
			WinFormSize winFormSize = WinFormSize.Default;
			if (deployment != null)
			{
				winFormSize = deployment.WinFormSize;
				if (deployment.FormBorder == WinFormBorder.None)
				{
					// has to be set regardless of size
					form.FormBorderStyle = FormBorderStyle.None;
				}
			}
			switch (winFormSize)
			{
				case WinFormSize.FullScreen:
					form.StartPosition = FormStartPosition.Manual;
					form.FormBorderStyle = FormBorderStyle.None;
					form.Bounds = Screen.PrimaryScreen.Bounds;
					break;
				case WinFormSize.Maximized:
					form.WindowState = FormWindowState.Maximized;
					break;
				// Remember restores either Maximized or a Normal position and size from
				// FormSize.xml, and any other saved state, such as Minimized, leaves the form as
				// it is. The close handler is added whether or not the file exists, so the first
				// run creates it.
				case WinFormSize.Remember:
					String fullFilename = project.GetFullPathFromRelativePath("FormSize.xml");
					if (System.IO.File.Exists(fullFilename))
					{
						XmlSerializer serializer = new XmlSerializer(typeof(FormSizeData));
						using (StreamReader sr = System.IO.File.OpenText(fullFilename)) 
						{
							FormSizeData data = (FormSizeData)serializer.Deserialize(sr);
							// if the program is shutdown when the user maximizes the window then that's how they liked it.
							if (data.State == FormWindowState.Maximized)
							{
								form.WindowState = data.State;
							}
							else if (data.State == FormWindowState.Normal)
							{
								// program was not maximized when it was shutdown, we need to set the location and the size.
								form.StartPosition = FormStartPosition.Manual;
								form.Location = data.Location;
								form.Size = data.Size;
							}
						}
					}
					//now listen for the thing to close .
					form.FormClosed += new FormClosedEventHandler(form_FormClosed);
					//as far as their saved window is concerned, we're done....
					break;
				case WinFormSize.Default:
					// legacy functionality.  use the default form size to set the main container
					this.useDefaultFormSize = true;
					break;
			}
		}

		void form_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.SaveFormSize((Form)sender);
		}

		/// <summary>
		/// Writes the form's state, location and size to FormSize.xml in Remember mode only,
		/// deleting any old file and writing the whole file again. In Normal state the saved
		/// location and size are what SetFormSize restores next time.
		/// </summary>
		private void SaveFormSize (System.Windows.Forms.Form form)
		{
			WinFormsDialogDeploymentInfo deployment = this.project.DeploymentInfoObject as WinFormsDialogDeploymentInfo;
			WinFormSize winFormSize = WinFormSize.Default;
			if (deployment != null)
				winFormSize = deployment.WinFormSize;
			switch (winFormSize)
			{
				case WinFormSize.Remember:
					String fullFilename = project.GetFullPathFromRelativePath("FormSize.xml");
					if (System.IO.File.Exists (fullFilename))
						System.IO.File.Delete (fullFilename);
					FormSizeData data = new FormSizeData();
					data.State = form.WindowState;
					data.Location = form.Location;
					data.Size = form.Size;
					XmlSerializer serializer = new XmlSerializer(typeof(FormSizeData));

					using (StreamWriter sr = System.IO.File.CreateText(fullFilename)) 
					{
						serializer.Serialize(sr, data);
					}
					break;
			}
		}
		public DataDefinitionCollection InputDefinitions
		{
			get
			{
				return project.GetPrimaryComponentModel ().InputData;
			}
		}

		public DataDefinitionCollection OutputDefinitions
		{
			get
			{
				// we do not know yet...
				return project.GetPrimaryComponentModel ().InputData;
			}
		}

		/// <summary>
		/// True only after Start, and only once the engine has stored its end data.
		/// </summary>
		public Boolean IsDone ()
		{
			return this.engine != null && this.engine.IsDone ();
		}

		public IData GetResultingData ()
		{
			if (this.engine == null)
				throw new Exception (Translate.This ("no current engine, need better message"));
			return this.engine.endData;
		}

		/// <summary>
		/// Each call replaces the previous engine. If a required input is missing, the engine shows
		/// a message and fires OnExecutionDone without running anything.
		/// </summary>
		public void Start (IData data)
		{
			this.engine = new WFExecutionEngine (this.project, this);
			this.engine.Start (data);
		}

		private ExecutionDone executionDone;

		public event ExecutionDone OnExecutionDone
		{
			add
			{
				this.executionDone += value;
			}
			remove
			{ 
				this.executionDone -= value;
			}
		}
		/// <summary>
		/// Public so WFExecutionEngine can signal both a normal end and a start that stopped for
		/// missing input.
		/// </summary>
		public void FireExecutionDone()
		{
			if (executionDone!=null)
				executionDone();
		}

		private EventHandler executed;
		public event EventHandler Executed
		{
			add
			{
				this.executed += value;
			}
			remove
			{
				this.executed -= value;
			}
		}

		private void OnExecuted (EventArgs e)
		{
			if (executed!=null) 
				executed(this,e);
		}
		/// <summary>
		/// Called by the engine for each dialog component. Child controls are disposed until none
		/// remain, because disposing a control removes it from this panel's Controls. The component
		/// then fills the panel from the context, and null is returned. The flow moves on only when
		/// the component raises ExecutionCompleted.
		/// </summary>
		public IOrchestrationComponent Execute (IData data, IOrchestrationComponent comp,out String outputPath, IExecutionEngine engine,TLExecutionContext context)
		{
			if (!formSizeSet)
			{
				SetFormSize();
				formSizeSet = true;
			}
			outputPath = null;
			while (this.Controls.Count > 0)
				this.Controls[0].Dispose();
			WinFormsDialogDeploymentInfo deploymentProps = this.project.DeploymentInfoObject as WinFormsDialogDeploymentInfo;
			IWinFormsDialogComponent comp2 = (IWinFormsDialogComponent)comp;
			WinFormsDialogContext context2 = new WinFormsDialogContext (
				data, this, mainForm, this.useDefaultFormSize,
				deploymentProps != null && deploymentProps.WinFormSize == WinFormSize.FullScreen);
			if (deploymentProps != null)
				context2.AutoScaleToFit = deploymentProps.AutoScaleToFit;
			// The handler is added for each execution and removed again inside the handler, so a
			// component that runs twice has one handler at a time.
			comp2.ExecutionCompleted += new EventHandler<WinFormsExecutionCompletedEventArgs>(formComponent_ExecutionCompleted);
			comp2.Execute (context2);
			if (this.mainForm != null)
				this.mainForm.BackgroundImage = null;
			this.Visible = true;
			context.ExecutedComponent (data, comp.Model, comp);
			OnExecuted (EventArgs.Empty);
			return null;
		}

		/// <summary>
		/// Chooses the next step for a finished dialog. The go-back path runs an earlier dialog
		/// again, and exactly one outbound link for the chosen path is followed. Zero or several
		/// links fall to a hanging-path trigger, whose next links are all followed, or else to an
		/// error box. It uses the panel's own engine field, not one passed in.
		/// </summary>
		private void formComponent_ExecutionCompleted(object sender, WinFormsExecutionCompletedEventArgs e)
		{
			IWinFormsDialogComponent comp = (IWinFormsDialogComponent)sender;
			// Removing a newly built delegate works because delegates compare equal by target and
			// method.
			comp.ExecutionCompleted -= new EventHandler<WinFormsExecutionCompletedEventArgs>(formComponent_ExecutionCompleted);
			if (comp is IGoBackDialogComponent && e.PathName.Equals(((IGoBackDialogComponent)comp).GoBackPath))
			{
				GoBack(comp, engine, e.Data);
				return;
			}
			IComponentLink[] links;
			links = comp.Model.GetOutboundLinks (comp, e.PathName);
			if (links == null || links.Length != 1)
			{
				IHangingPathTrigger trigger = MultiPathProcessComponentExecutionDelegate.FindTriggerForComponent(e.Data, comp, e.PathName);
				if (trigger != null)
				{
					engine.GetExecutionContext().ExecutedComponent(e.Data, trigger.Model, trigger);
					trigger.RunTrigger(e.Data, comp, e.PathName);
					foreach (IComponentLink link2 in trigger.GetNextComponentLinks())
					{
						engine.GetExecutionContext().FollowingLink(e.Data, trigger.Model, link2);
						engine.ExecuteComponent(e.Data, link2.DestinationComponent);
					}
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(Framework.Translation.Translate.This("No suitable outbound path found!"), Framework.Translation.Translate.This("Error"),
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				}
			}
			else 
			{
				TLExecutionContext session = engine.GetExecutionContext ();
				session.FollowingLink(e.Data, comp.Model, links[0]);
				engine.ExecuteComponent(e.Data, links[0].DestinationComponent);
			}
		}

		/// <summary>
		/// Walks the history newest first, marks each entry backed out, and runs again the most
		/// recent earlier WinForms dialog that is not skipped, using the data stored for its run.
		/// Each change of DataID during the walk adds the ID being left to the callbacks to clear.
		/// Example: with history A(d1), B(d1), C(d2) and C current, C sets d2 and is skipped as
		/// itself. B changes the ID to d1, so d2's callbacks are cleared and B runs with the data
		/// for d1.
		/// </summary>
		protected virtual void GoBack(IOrchestrationComponent comp, IExecutionEngine engine, IData data)
		{
			ExecutionContextHistory[] history = engine.GetExecutionContext().ComponentExecutionHistory;
			Array.Reverse(history);
			System.Collections.ArrayList callbacksToClear = new System.Collections.ArrayList();
			string currentExecutionID = null;
			foreach (ExecutionContextHistory hist in history)
			{
				if (hist.BackedOut)
					continue;
				if (currentExecutionID == null)
					currentExecutionID = hist.DataID;
				if (hist.DataID != currentExecutionID)
				{
					if (!callbacksToClear.Contains(currentExecutionID))
						callbacksToClear.Add(currentExecutionID);
					currentExecutionID = hist.DataID;
				}
				hist.BackedOut = true;
				if (comp.Id.Equals(hist.ComponentID)) // this logically "matches" but these are new object instances so the equals does not pass.
					continue;
				// Components are resolved through the project that WFExecutionEngine.Start placed
				// in CurrentProjectHolder.
				IComponentModel model = CurrentProjectHolder.GetInstance().Project.GetComponentModelById(hist.ModelID);
				IOrchestrationComponent history_comp = model[hist.ComponentID];
				if (history_comp is IWinFormsDialogComponent)
				{
					if (history_comp is IGoBackSkippableDialogComponent
						&& ((IGoBackSkippableDialogComponent)history_comp).SkipMe(data))
						continue;

					foreach (string id in callbacksToClear)
					{
						engine.GetExecutionContext().ClearCallbackInfo(id);
					}
					IData origData = engine.GetExecutionContext()[hist.DataID];
					engine.ExecuteComponent(origData, history_comp);
					return;
				}
			}
			// Reached when no earlier dialog remains, after every entry walked has been marked
			// backed out.
			throw new Exception(Framework.Translation.Translate.This("there was no winforms dialog components executed before this one in the flow, cannot go back"));
		}
	}
}
