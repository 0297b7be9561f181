/*
 * Test instruction that runs a stored TestModel against the execution data just before its
 * component runs, and fails the test when the model returns a string in its "TestError" output.
 * The model is created on first read of TestModel, with that one TestError output definition. Its
 * input definitions are rebuilt from the component's data definitions on each property read and
 * during validation. Validation reports a missing model and a model whose IsValid(true) check
 * fails. The model is persisted under the key "testModel", after the base instruction's own state.
 */
using System.Collections.Generic;
using System.Data;
using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.PropertySheets;
using System.ComponentModel;
using System.Windows.Forms;
using JalteZa.Core.Utilities;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
    /// <summary>
    /// Runs a custom test model against the data of the component being executed.
    /// This ComponentInstruction will automatically throw a TestFailedException
    /// if the test model reports an error.
    /// </summary>
    [DisplayName("Custom Test")]
    public class ComponentCustomInstruction : ComponentInstruction
    {
        /// <summary>
        /// Null until the TestModel getter or ReadFromStream assigns it; validation and execution
        /// treat null as no test configured and never create a model themselves.
        /// </summary>
        private TestModel testModel;

        #region IStorable Members

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("testModel", this.testModel);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            // A stream without the "testModel" key falls back to null, so the instruction reloads
            // as unconfigured.
            this.testModel = stream.GetValue<TestModel>("testModel", null);
        }

        #endregion

        /// <summary>
        /// Gets the display name of the instruction.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                return Translate.This("Custom Test");
            }
        }

        /// <summary>
        /// Gets and sets the test model associated with the custom test instruction.
        /// </summary>
        [PropertyIndex(0)]
        public TestModel TestModel
        {
            get
            {
                if (testModel == null)
                {
                    this.testModel = new TestModel();
                    // OnComponentExecuting reads this output; any non-null string left in it marks
                    // the test as failed.
                    this.testModel.OutputData.Add(new DataDefinition("TestError", typeof(string), false, true));
                }

                // Inputs are refreshed on every read, so the model always shows the component's
                // current data rather than a saved snapshot.
                this.UpdateTestModelInputData();

                return this.testModel;
            }
            set
            {
                this.testModel = value;
            }
        }

        private void UpdateTestModelInputData()
        {
            // Clearing first keeps definitions from piling up across calls; with no component the
            // input list is simply left empty.
            this.testModel.InputData.Clear();

            if (base.Component == null)
                return;

            // The definitions depend on the current project's setup data as well as the component.
            DataDefinition[] definitions = DataUtilities.GetDataDefinitionsForComponent(base.Component, CurrentProjectHolder.GetInstance().Project.ProjectSetupData, true, false);

            foreach (DataDefinition definition in definitions)
                this.testModel.InputData.Add(definition);
        }

        protected override InvalidReason[] RunValidation()
        {
            var reasons = new List<InvalidReason>(base.RunValidation());
            
            if (this.testModel == null)
                reasons.Add(new InvalidReason(this, Translate.This("Test Model is empty"), BreakLevel.Normal, new string[] { "TestModel" }));
            else
            {
                // Inputs are refreshed before IsValid so the model is checked against the data the
                // component has now.
                UpdateTestModelInputData();
                if (!this.testModel.IsValid(true))
                    reasons.Add(new InvalidReason(this, Translate.This("Test Model is not valid"), BreakLevel.Normal, new string[] { "TestModel" }));
            }

            return reasons.ToArray();
        }

        internal override void OnComponentExecuting(TestComponentExecutingEventArgs e)
        {
            base.OnComponentExecuting(e);

            if (this.testModel == null)
                return;

            // Only a string counts as a failure: `as string` turns null or a value of any other
            // type into null, and execution then continues.
            IData output = this.testModel.Run(e.Data);
            string error = output["TestError"] as string;
            if (error != null)
                throw new TestFailedException(error, this.Description);
        }
    }
}
