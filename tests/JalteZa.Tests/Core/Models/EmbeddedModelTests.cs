/*
 * Runs in-memory models directly through Run, with no project. SetUp clears the current project
 * and prepares storage before each test. The tests check that a straight multiply model returns
 * only its outputs and that a threshold component picks the path. They also check that an
 * ErrorTrigger catches a failing step and writes its message as an output. Without a trigger, the
 * failure surfaces as an exception whose innermost cause names the missing variable.
 */
using System;
using JalteZa.Components.Default;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Core.Models.EmbeddedBrivoronModel;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Models
{
    /// <summary>E1: in-memory models run from start to end, through a branch and an exception trigger.</summary>
    [TestFixture]
    public class EmbeddedModelTests
    {
        [SetUp]
        public void SetUp()
        {
            CurrentProjectHolder.GetInstance().Project = null;
            ModelTestSupport.PrepareStorage();
        }

        [Test]
        public void RunGivesTheEndComponentsOutput()
        {
            EmbeddedBrivoronModelDataType model = new EmbeddedBrivoronModelDataType();
            ModelTestSupport.BuildMultiplyModel(model, 3);

            // 7 * 3 = 21.
            IData result = model.Run(ModelTestSupport.Data("x", 7L));

            Assert.AreEqual(21L, result["y"]);
            // The input x is not returned, only the declared outputs.
            Assert.IsFalse(result.Exists("x"), "only the model's outputs are returned");
        }

        /// <summary>start -> y = x * 1 -> threshold(y >= 10) -high-> "big" / -low-> "small" -> end</summary>
        private static EmbeddedBrivoronModelDataType BranchModel()
        {
            EmbeddedBrivoronModelDataType model = new EmbeddedBrivoronModelDataType();
            // Components and links are all added between ValidationSuspend and ValidationResume,
            // as in the trigger test.
            model.ValidationSuspend();
            model.OutputData.Add(new DataDefinition("result", typeof(string)));
            StartComponent start = new StartComponent();
            MultiplyComponent copy = new MultiplyComponent();
            // A factor of 1 copies x into y, so the threshold effectively compares x.
            copy.Factor = 1;
            ThresholdComponent rule = new ThresholdComponent();
            // 12 >= 10 takes the HIGH link and sets "big"; 3 takes the LOW link and sets "small".
            rule.Threshold = 10;
            SetValueComponent big = new SetValueComponent();
            big.Value = "big";
            SetValueComponent small = new SetValueComponent();
            small.Value = "small";
            EndComponent end = new EndComponent();
            foreach (IOrchestrationComponent c in new IOrchestrationComponent[] { start, copy, rule, big, small, end })
                model.AddComponent(c);
            model.AddComponentLink(new ComponentLink(start, copy));
            model.AddComponentLink(new ComponentLink(copy, rule));
            // The third argument ties this link to the component's HIGH outcome.
            model.AddComponentLink(new ComponentLink(rule, big, ThresholdComponent.HIGH));
            model.AddComponentLink(new ComponentLink(rule, small, ThresholdComponent.LOW));
            model.AddComponentLink(new ComponentLink(big, end));
            model.AddComponentLink(new ComponentLink(small, end));
            model.ValidationResume();
            return model;
        }

        [Test]
        public void BranchFollowsThePathTheComponentReturns()
        {
            EmbeddedBrivoronModelDataType model = BranchModel();

            Assert.AreEqual("big", model.Run(ModelTestSupport.Data("x", 12L))["result"]);
            Assert.AreEqual("small", model.Run(ModelTestSupport.Data("x", 3L))["result"]);
        }

        [Test]
        public void ExceptionTriggerHandlesAFailingStepAndTheRunGoesOn()
        {
            EmbeddedBrivoronModelDataType model = new EmbeddedBrivoronModelDataType();
            model.ValidationSuspend();
            // Declares "error" as an output so the trigger's message is returned by Run.
            model.OutputData.Add(new DataDefinition("error", typeof(string)));
            StartComponent start = new StartComponent();
            MultiplyComponent multiply = new MultiplyComponent();
            // Reading a variable that does not exist makes this step fail; its Name becomes the
            // prefix of the error message.
            multiply.Source = "missing";
            multiply.Name = "Multiply";
            EndComponent end = new EndComponent();
            // The trigger gets no inbound link, only the link to end.
            ErrorTrigger trigger = new ErrorTrigger();
            foreach (IOrchestrationComponent c in new IOrchestrationComponent[] { start, multiply, end, trigger })
                model.AddComponent(c);
            model.AddComponentLink(new ComponentLink(start, multiply));
            model.AddComponentLink(new ComponentLink(multiply, end));
            model.AddComponentLink(new ComponentLink(trigger, end));
            model.ValidationResume();

            IData result = model.Run(ModelTestSupport.Data("x", 1L));

            // The message takes the form of the step name, a colon, then the cause: "Multiply:
            // Variable 'missing' does not exist".
            Assert.AreEqual("Multiply: Variable 'missing' does not exist", result["error"]);
        }

        [Test]
        public void FailingStepWithoutTriggerEndsTheRunWithTheCause()
        {
            EmbeddedBrivoronModelDataType model = new EmbeddedBrivoronModelDataType();
            ModelTestSupport.BuildMultiplyModel(model, 2);

            Exception caught = null;
            try
            {
                // The input is named "z", so the model's x is missing.
                model.Run(ModelTestSupport.Data("z", 1L));
            }
            catch (Exception e)
            {
                caught = e;
            }

            Assert.IsNotNull(caught);
            Exception cause = caught;
            // Follows InnerException to the innermost exception, however many times the run
            // wrapped it.
            while (cause.InnerException != null)
                cause = cause.InnerException;
            // The root cause is an InvalidOperationException naming x.
            Assert.IsInstanceOf(typeof(InvalidOperationException), cause);
            StringAssert.Contains("'x' does not exist", cause.Message);
        }
    }
}
