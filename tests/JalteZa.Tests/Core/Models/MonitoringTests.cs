/*
 * Builds a monitoring model whose custom disk monitor sends each run down a "healthy" or "low"
 * path, then checks the status each run ends with. SetUp saves the model into a new monitoring
 * project and creates one execution engine over it. Each Start call takes freeMb and returns data
 * whose "status" was set by the ok or the alarm SetValue step. TearDown clears the current project
 * so later fixtures start without one.
 */
using System;
using System.IO;
using JalteZa.Components.Default;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Models.Monitoring;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Models
{
    /// <summary>E5: a monitoring model runs its health monitor and follows the healthy or failure path.</summary>
    [TestFixture]
    public class MonitoringTests
    {
        /// <summary>Healthy while "freeMb" is at least 100.</summary>
        private class DiskSpaceMonitor : AbstractMonitoringComponent
        {
            /// <summary>
            /// Three outcomes by free space: 1000 or more gives no result, 100 to 999 gives
            /// "healthy", and below 100 gives "low". For example, 500 is "healthy" and 20 is "low".
            /// </summary>
            public override MonitoringHealthResult DoRunHealthMonitor(IData currentData)
            {
                long free = Convert.ToInt64(currentData["freeMb"]);
                // plenty of space: nothing to report, which counts as healthy
                if (free >= 1000) return null;
                return new MonitoringHealthResult(free >= 100 ? "healthy" : "low", "disk", free + " MB free");
            }

            /// <summary>
            /// These path names must match the link labels used in SetUp, since the result's first
            /// value names the path the test expects to be followed.
            /// </summary>
            public override string[] GetFailurePaths() { return new string[] { "low" }; }

            public override string[] GetHealthyPaths() { return new string[] { "healthy" }; }

            public override DataDefinition[] GetAddedData(string path) { return new DataDefinition[0]; }

            protected override InvalidReason[] RunValidation() { return InvalidReason.EmptyInvalidReasons; }
        }

        private MonitoringExecutionEngine engine;

        [SetUp]
        public void SetUp()
        {
            // Called only for the storage and designer preference setup it performs; the process
            // project it returns is not used.
            ModelTestSupport.NewProcessProject("Init");
            DirectoryInfo folder = ModelTestSupport.NewFolder("monitor");
            MonitoringProject project = new MonitoringProject(new FileInfo(Path.Combine(folder.FullName, "Disks.Metronome")));

            MonitoringModel model = new MonitoringModel();
            model.ValidationSuspend();
            model.InputData.Add(new DataDefinition("freeMb", typeof(long)));
            model.OutputData.Add(new DataDefinition("status", typeof(string)));
            // A new MonitoringModel is expected to hold its own start and end components already,
            // so the test fetches them instead of adding them.
            IOrchestrationComponent start = model.FindComponentsByType(typeof(IStartComponent))[0];
            IOrchestrationComponent end = model.FindComponentsByType(typeof(IEndComponent))[0];
            DiskSpaceMonitor monitor = new DiskSpaceMonitor();
            SetValueComponent ok = new SetValueComponent();
            ok.Variable = "status";
            ok.Value = "ok";
            SetValueComponent alarm = new SetValueComponent();
            alarm.Variable = "status";
            alarm.Value = "alarm";
            model.AddComponent(monitor);
            model.AddComponent(ok);
            model.AddComponent(alarm);
            model.AddComponentLink(new ComponentLink(start, monitor));
            model.AddComponentLink(new ComponentLink(monitor, ok, "healthy"));
            model.AddComponentLink(new ComponentLink(monitor, alarm, "low"));
            // The Fatal health outcome also leads to the alarm step, so each link out of the
            // monitor ends at ok or alarm.
            model.AddComponentLink(new ComponentLink(monitor, alarm, MonitoringHealth.Fatal));
            model.AddComponentLink(new ComponentLink(ok, end));
            model.AddComponentLink(new ComponentLink(alarm, end));
            model.ValidationResume();
            project.SetModelData(model, project.ProjectSetupData.Models[0]);
            project.Save();

            engine = new MonitoringExecutionEngine(project);
        }

        [TearDown]
        public void TearDown()
        {
            CurrentProjectHolder.GetInstance().Project = null;
        }

        [Test]
        public void HealthResultPicksThePath()
        {
            Assert.AreEqual("ok", engine.Start(ModelTestSupport.Data("freeMb", 500L))["status"]);
            Assert.AreEqual("alarm", engine.Start(ModelTestSupport.Data("freeMb", 20L))["status"]);
        }

        [Test]
        public void MonitorWithNothingToReportIsHealthy()
        {
            // 5000 MB makes the monitor return null; the engine is expected to treat that as
            // healthy and take the ok step.
            Assert.AreEqual("ok", engine.Start(ModelTestSupport.Data("freeMb", 5000L))["status"]);
        }
    }
}
