/*
 * Runs process projects through BrivoronExecutionEngine. SetUp saves a project whose primary model
 * computes y = x * 4 and builds the engine from the saved main file while no current project is
 * set. Tests cover the result of a run, the engine's message for a missing input, and a primary
 * model that calls a second model whose failure an ErrorTrigger handles. TearDown clears the
 * current project again.
 */
using System;
using System.IO;
using JalteZa.Components.Default;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Core.Models.Brivoron;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Models
{
    /// <summary>E3: the process engine runs a project's primary model; a missing input gives the engine's error.</summary>
    [TestFixture]
    public class BrivoronEngineTests
    {
        private BrivoronExecutionEngine engine;

        [SetUp]
        public void SetUp()
        {
            BrivoronProject project = ModelTestSupport.NewSavedProcessProject("Calc", 4);
            // The engine is then built from the file alone, with no current project set.
            CurrentProjectHolder.GetInstance().Project = null;
            engine = new BrivoronExecutionEngine(new FileInfo(project.MainFile.FullName));
        }

        [TearDown]
        public void TearDown()
        {
            CurrentProjectHolder.GetInstance().Project = null;
        }

        [Test]
        public void StartRunsThePrimaryModel()
        {
            // 6 * 4 = 24, returned as a long.
            IData result = engine.Start(ModelTestSupport.Data("x", 6L));

            Assert.AreEqual(24L, result["y"]);
        }

        [Test]
        public void MissingRequiredInputGivesTheEnginesError()
        {
            Exception caught = null;
            try
            {
                // The input named "other" leaves "x" unset, so the engine's message names x.
                engine.Start(ModelTestSupport.Data("other", 6L));
            }
            catch (Exception e)
            {
                caught = e;
            }

            Assert.IsNotNull(caught);
            // Checks ToString, which includes inner exceptions, so the text is found even when the
            // engine wraps the cause.
            StringAssert.Contains("data must be present for the \"x\" parameter", caught.ToString());
        }

        /// <summary>Calls another model with the caller's y as its x; the callee's outputs are not merged back.</summary>
        private class CallModel : AbstractSinglePathComponent, ILinkedModelComponent
        {
            /// <summary>
            /// The model to start; the test sets it before the run.
            /// </summary>
            public ISingleEntryPointComponentModel Target;

            public LinkedModelComponentInstructions GetStartInstructions(IData parentData)
            {
                LinkedModelComponentInstructions start = new LinkedModelComponentInstructions();
                // The child starts with x taken from the parent's y: for x = 7 the parent's
                // multiply gives y = 21, which becomes the child's x.
                start.StartWithData = ModelTestSupport.Data("x", parentData["y"]);
                start.ComponentModel = Target;
                start.Component = Target.InitialComponent;
                return start;
            }

            /// <summary>
            /// Left empty, so the child's outputs are not copied into the parent's data.
            /// </summary>
            public void ReturnFromLinkedModel(IData parentData, IData childData) { }
            protected override InvalidReason[] RunLinkValidation() { return InvalidReason.EmptyInvalidReasons; }
            protected override InvalidReason[] RunValidation() { return InvalidReason.EmptyInvalidReasons; }
        }

        [Test]
        public void CallingModelsTriggerHandlesTheCalledModelsFailure()
        {
            BrivoronProject project = ModelTestSupport.NewProcessProject("Chain");
            BrivoronModel second = new BrivoronModel();
            ModelTestSupport.BuildMultiplyModel(second, 2);
            ((MultiplyComponent)second.FindComponentsByType(typeof(MultiplyComponent))[0]).Source = "missing";
            Model secondEntry = new Model("Second", false);
            project.ProjectSetupData.AddModel(secondEntry);
            project.SetModelData(second, secondEntry);

            // start -> y = x * 3 -> call Second -> end; the trigger writes "error" and leads to the end
            BrivoronModel primary = new BrivoronModel();
            ModelTestSupport.BuildMultiplyModel(primary, 3);
            primary.OutputData.Add(new DataDefinition("error", typeof(string)));
            IOrchestrationComponent multiply = primary.FindComponentsByType(typeof(MultiplyComponent))[0];
            IOrchestrationComponent end = primary.FindComponentsByType(typeof(EndComponent))[0];
            CallModel call = new CallModel();
            call.Name = "Call";
            call.Target = second;
            ErrorTrigger trigger = new ErrorTrigger();
            primary.AddComponent(call);
            primary.AddComponent(trigger);
            // Removes multiply's outbound link to end and reroutes the path as multiply, then
            // call, then end.
            primary.RemoveComponentLink(primary.GetOutboundLinks(multiply)[0]);
            primary.AddComponentLink(new ComponentLink(multiply, call));
            primary.AddComponentLink(new ComponentLink(call, end));
            // The trigger has no inbound link; it only leads to end, writing "error" on the way.
            primary.AddComponentLink(new ComponentLink(trigger, end));
            // The primary model takes the project's first model entry.
            project.SetModelData(primary, project.ProjectSetupData.Models[0]);

            IData result = new BrivoronExecutionEngine(project).Start(ModelTestSupport.Data("x", 7L));

            // y = 7 * 3 = 21 was set before the call and is kept. The error message is prefixed
            // with the calling component's name, "Call", not the failing step inside the second
            // model.
            Assert.AreEqual(21L, result["y"]);
            Assert.AreEqual("Call: Variable 'missing' does not exist", result["error"]);
        }
    }
}
