/*
 * Drives a Windows Forms dialog model through DialogExecutionPanel the way a user would. The test
 * builds a start → NameStep → end model and hands it to a panel inside a shown form. NameStep puts
 * a text box and an OK button into the host control. Clicking OK copies the typed text into the
 * dialog data under "name" and raises ExecutionCompleted with path "ok". The test then expects the
 * panel to report done and to return that data. The same panel is run twice to show that a second
 * run starts afresh.
 */
using System;
using System.IO;
using System.Windows.Forms;
using JalteZa.Components.Default;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Models.Dialog;
using JalteZa.Core.Models.Dialog.FormsDialogExecutionEngine;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Models
{
    /// <summary>E6: a Windows Forms dialog model shown in the dialog panel (under Xvfb).</summary>
    [TestFixture]
    public class WinFormsDialogTests
    {
        /// <summary>Asks for a name; its OK button ends the step along "ok".</summary>
        private class NameStep : AbstractMultiPathComponent, IWinFormsDialogComponent
        {
            /// <summary>
            /// Raised from the OK button's click handler with the dialog data and the path "ok".
            /// </summary>
            public event EventHandler<WinFormsExecutionCompletedEventArgs> ExecutionCompleted;

            public override string[] GetConnectionPaths() { return new string[] { "ok" }; }

            public void Execute(WinFormsDialogContext dialogContext)
            {
                TextBox name = new TextBox();
                name.Name = "name";
                Button ok = new Button();
                ok.Name = "ok";
                ok.Text = "OK";
                ok.Top = 30;
                // The data is captured before the handler is attached, so the click writes into
                // this run's context data and not into a later one.
                IData data = dialogContext.Data;
                ok.Click += delegate
                {
                    data["name"] = name.Text;
                    ExecutionCompleted(this, new WinFormsExecutionCompletedEventArgs(data, "ok"));
                };
                // The test finds these controls by their Name values ("name", "ok") in the panel's
                // Controls collection, so the names must stay in step with it.
                dialogContext.HostControl.Controls.Add(name);
                dialogContext.HostControl.Controls.Add(ok);
            }

            protected override InvalidReason[] RunValidation() { return InvalidReason.EmptyInvalidReasons; }
        }

        [TearDown]
        public void TearDown()
        {
            CurrentProjectHolder.GetInstance().Project = null;
        }

        [Test]
        public void PanelShowsTheStepAndEndsWithItsData()
        {
            ModelTestSupport.NewProcessProject("Init");
            DirectoryInfo folder = ModelTestSupport.NewFolder("winforms");
            WinFormsDialogProject project = new WinFormsDialogProject(new FileInfo(Path.Combine(folder.FullName, "Greeter.ComposerWin")));
            DialogModel model = new DialogModel();
            project.SetModelData(model, project.ProjectSetupData.Models[0]);
            model.ValidationSuspend();
            // "name" is declared as model output, and each run reads it back from
            // GetResultingData.
            model.OutputData.Add(new DataDefinition("name", typeof(string)));
            StartComponent start = new StartComponent();
            NameStep step = new NameStep();
            EndComponent end = new EndComponent();
            model.AddComponent(start);
            model.AddComponent(step);
            model.AddComponent(end);
            model.AddComponentLink(new ComponentLink(start, step));
            model.AddComponentLink(new ComponentLink(step, end, "ok"));
            model.ValidationResume();

            using (Form form = new Form())
            {
                DialogExecutionPanel panel = new DialogExecutionPanel(project, form);
                form.Controls.Add(panel);
                form.Show();
                // Counts OnExecutionDone events. Each run resets the count to 0 and expects 1, so
                // the event must fire exactly once per completed run.
                int done = 0;
                panel.OnExecutionDone += delegate { done++; };

                // a second run on the same (UI) thread starts afresh
                foreach (string name in new string[] { "Ann", "Bob" })
                {
                    done = 0;
                    panel.Start(new OrchestrationData());
                    // Before the click the step is still waiting for input, so the panel must not
                    // be done.
                    Assert.IsFalse(panel.IsDone(), name);
                    panel.Controls["name"].Text = name;
                    ((Button)panel.Controls["ok"]).PerformClick();

                    Assert.AreEqual(1, done, name);
                    Assert.IsTrue(panel.IsDone());
                    Assert.AreEqual(name, panel.GetResultingData()["name"]);
                }
            }
        }
    }
}
