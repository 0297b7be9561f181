/*
 * Defines one persisted test scenario and keeps its start data, end-data asserts and custom end
 * test aligned with the start model's input and output definitions. The scenario is saved and
 * loaded through the IStorable stream methods, and FromFile takes the test's name from the file
 * name. UpdateData does the alignment and runs after a storage read, when ModelId changes and
 * before validation. When a run finishes, OnTestExecutionEnded checks the asserts and the custom
 * end test, then posts a TestResult to the test feedback queue.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalteZa.Framework;
using System.IO;
using JalteZa.Core.Data;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;
using System.ComponentModel;
using System.Drawing.Design;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
	/// <summary>
	/// Represents a testing scenario. A testing scenario contains information about input and output comparision,
	/// components that should connect/disconnect to enable testing and instructions to components.
	/// </summary>
	[PropertyPageJoin("General", "General", "Custom End Test")]
	[PropertyPageOrder("General", "Data", "Timing")]
	[PropertyPageJoin("Data", "Start Data", "End Data")]
	public class TestingScenario : AbstractValidationObject, IStorable, IReadFromStorageComplete, INotifyPropertyChanged
	{
		/// <summary>
		/// Holds at most one entry per component, because SetComponentData replaces an entry for
		/// the same component; it is stored as an array under "componentData".
		/// </summary>
		private List<TestComponentData> componentDataList = new List<TestComponentData>();
		/// <summary>
		/// WriteToStream does not write this field; FromFile sets it from the file name, so the
		/// test's name follows its file.
		/// </summary>
		private string name;
		private string category;
		private string description;
		private string startInstructions;
		private bool showStartInstructions;
		private bool allowExternalInteraction;

		/// <summary>
		/// Begins as empty OrchestrationData and is stored under the key "startParameters".
		/// </summary>
		private IData startData;
		/// <summary>
		/// After UpdateData runs with a known model, this holds one assert per output definition of
		/// the start model.
		/// </summary>
		private TestVariableAssert[] endData;
		private bool doEndDataComparision;

		private bool runCustomEndTest;
		private TestModel customEndTest;

		private TimeSpan timeExpectedToRun;
		private bool doTimeComparison;

		/// <summary>
		/// Identifies the start model; modelName caches that model's name and is cleared whenever
		/// ModelId changes.
		/// </summary>
		private string modelId;
		private string modelName;

		#region IStorable Members

        /// <summary>
        /// Keys written here must match those read in ReadFromStream; doEndDataComparision is
        /// written under "doEndDataComparison".
        /// </summary>
        void IStorable.WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("category", category);
			stream.AddValue("description", description);
			stream.AddValue("modelId", modelId);
			stream.AddValue("startParameters", startData);
			stream.AddValue("endData", endData);
			stream.AddValue("doEndDataComparison", doEndDataComparision);
			stream.AddValue("componentData", componentDataList.ToArray());
			stream.AddValue("runCustomEndTest", runCustomEndTest);
			stream.AddValue("customEndTest", customEndTest);
		}

        /// <summary>
        /// Category, the two flags, the component data and the custom end test fall back to
        /// defaults when their keys are missing; the other values are read without defaults.
        /// </summary>
        void IStorable.ReadFromStream(ObjectReadStream stream)
		{
			category = stream.GetValue<string>("category", null);
			description = stream.GetString("description");
			modelId = stream.GetString("modelId");
			startData = stream.GetValue<OrchestrationData>("startParameters");
			endData = stream.GetValue<TestVariableAssert[]>("endData");
			doEndDataComparision = stream.GetValue<bool>("doEndDataComparison", false);
			// AddRange appends to the existing list rather than replacing it, so a fresh instance
			// ends up with exactly the stored entries.
			componentDataList.AddRange(stream.GetValue<TestComponentData[]>("componentData", new TestComponentData[0]));
			runCustomEndTest = stream.GetValue<bool>("runCustomEndTest", false);
			customEndTest = stream.GetValue<TestModel>("customEndTest", null);
		}

		#endregion

		#region IReadFromStorageComplete Members

        void IReadFromStorageComplete.OnStorageReadCompletion()
		{
			// Runs once all values are read, so loaded start and end data are aligned with the
			// current model definitions, but only in design mode with a current project.
			UpdateData();
		}

		#endregion

		/// <summary>
		/// Initialize a new instance of the <see cref="TestingScenario"/> class.
		/// </summary>
		public TestingScenario() : base()
		{
			// These defaults let a new instance serialize with empty start and end data;
			// TestManagerService.CreateTest writes such an instance to disk and reloads it through
			// FromFile.
			this.startData = new OrchestrationData(false, false); // Empty olx data
			this.endData = TestVariableAssert.EmptyTestVariableAsserts; // Empty test data
		}

		/// <summary>
		/// Loads the test from the specified file.
		/// </summary>
		/// <param name="fileName">Name of the file.</param>
		/// <returns>A <see cref="TestingScenario"/> instance, or <see langword="null"/> if the file contained no test.</returns>
		public static TestingScenario FromFile(string fileName)
		{
			ObjectStorage storage = new ObjectStorage();
			TestingScenario scenario = (TestingScenario) storage.Deserialize(new FileInfo(fileName));
			// For example, "Tests\Smoke.test" gives the name "Smoke"; TestManagerService.GetTest
			// matches names case-insensitively against this value.
			scenario.name = Path.GetFileNameWithoutExtension(fileName);

			return scenario;
		}

		/// <summary>
		/// Sets the component data.
		/// </summary>
		/// <param name="componentData">The component data.</param>
		public void SetComponentData(TestComponentData componentData)
		{
			if (componentData == null) throw new ArgumentNullException("componentData");

			// A matching Component (compared with ==) is replaced in place and keeps its position;
			// otherwise the new data is appended at the end.
			for (int i = 0; i < this.componentDataList.Count; ++i)
			{
				TestComponentData current = this.componentDataList[i];
				if (current.Component == componentData.Component)
				{
					this.componentDataList[i] = componentData;
					return;
				}
			}

			this.componentDataList.Add(componentData);
		}

		/// <summary>
		/// Gets the component data from the specified component, or null if there is no component data associated with the specified component.
		/// </summary>
		/// <param name="component">The component.</param>
		public TestComponentData GetComponentData(IOrchestrationComponent component)
		{
			if (component == null) throw new ArgumentNullException("component");
			// The component must belong to a model even though the lookup below compares only the
			// Component reference.
			if (component.Model == null) throw new ArgumentException(JalteZa.Framework.Translation.Translate.This("The component must belong to a model"), "component");

			foreach (TestComponentData current in this.componentDataList)
			{
				if (current.Component == component)
				{
					return current;
				}
			}

			return null;
		}

		/// <summary>
		/// Gets the name of the test.
		/// </summary>
		[PropertyIndex(0)]
		[Category("General")]
		public string Name
		{
			get
			{
				return this.name;
			}
		}

		/// <summary>
		/// Gets the category of the test.
		/// </summary>
		[Category("General")]
		[PropertyIndex(1)]
		public string Category
		{
			get
			{
				return this.category;
			}
			set
			{
				// Assigning the current value does nothing and raises no PropertyChanged event;
				// Description behaves the same way.
				if (this.category == value) return;

				this.category = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("Category"));
			}
		}

		/// <summary>
		/// Gets the description of the test.
		/// </summary>
		[PropertyIndex(2)]
		[PropertyEditor(typeof(LongTextEditor), PropertyEditorStyle.Modal)]
		[Category("General")]
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				if (this.description == value) return;
				this.description = value;

				this.OnPropertyChanged(new PropertyChangedEventArgs("Description"));
			}
		}

		/// <summary>
		/// Gets the ID of the component model this test is for.
		/// </summary>
		[DisplayName("Start Model")]
		[TypeConverter("JalteZa.Tool.UnitTesting.StartModelIdTypeConverter, JalteZa.ToolShared")]
		[PropertyIndex(3)]
		[Category("General")]
		public string ModelId
		{
			get
			{
				return this.modelId;
			}
			set
			{
				if (this.modelId == value) return;

				this.modelId = value;
				// Clearing the cached name makes the next ModelName read search the project's
				// models again.
				this.modelName = null;

				// Data is aligned before the events fire, so listeners see start and end data that
				// match the new model; both ModelId and ModelName are reported because the name
				// depends on the id.
				this.UpdateData();

				this.OnPropertyChanged(new PropertyChangedEventArgs("ModelId"));
				this.OnPropertyChanged(new PropertyChangedEventArgs("ModelName"));
			}
		}

		/// <summary>
		/// Updates the start and end data properties based on the current model ID.
		/// </summary>
		public void UpdateData()
		{
            // Outside design mode, or with no current project, the existing data is left
            // unchanged.
            if (!Utilities.DesignMode.IsInDesignMode) return;

			AbstractOrchestrationProject project = Core.Utilities.CurrentProjectHolder.GetInstance().Project;
			if (project == null) return;

			IComponentModel model = project.GetComponentModelById(this.modelId);
			// An unknown or null model id resets both start and end data to empty; this branch
			// does not refresh the custom end test inputs.
			if (model == null)
			{
				this.endData = TestVariableAssert.EmptyTestVariableAsserts;
				this.startData = new OrchestrationData(false, false);
			}
			else
			{
				// A model with no input definitions gets empty start data, discarding any stored
				// start values.
				if (model.InputData == null || !(model.InputData.Count > 0)) this.startData = new OrchestrationData(false, false);
				else
				{
					Dictionary<string, DataDefinition> definitions = new Dictionary<string, DataDefinition>();
					// Definitions are keyed by name, so a later definition with the same name
					// overwrites an earlier one.
					foreach (DataDefinition definition in model.InputData) definitions[definition.Name] = definition;
					// A root value is kept only when an input definition has the same name and its
					// runtime type matches; null values are always kept. For example, if "Count"
					// is defined as a single int but the stored value is an int[], the element
					// type int matches but isArray true differs from false, so the value is
					// removed.
					foreach (string root in this.startData.RootNames)
					{
						DataDefinition definition;
						if (!definitions.TryGetValue(root, out definition))
						{
							this.startData.Remove(root);
						}
						else
						{
							object value = this.startData[root];
							if (value == null) continue;
							Type type = value.GetType();
							bool isArray = false;
							if (type.IsArray)
							{
								type = type.GetElementType();
								isArray = true;
							}

							if (type != definition.DataType || isArray != definition.IsArray)
							{
								this.startData.Remove(root);
							}
						}
					}
				}

				if (model.OutputData == null || !(model.OutputData.Count > 0)) this.endData = TestVariableAssert.EmptyTestVariableAsserts;
				else
				{
					Dictionary<string, DataDefinition> definitions = new Dictionary<string, DataDefinition>();
					foreach (DataDefinition definition in model.OutputData) definitions[definition.Name] = definition;

					List<TestVariableAssert> asserts = new List<TestVariableAssert>();

					// An existing assert is kept only if an output of the same name, type and
					// array-ness still exists; its definition is then removed, so the dictionary
					// ends up holding only outputs that have no assert yet.
					if (this.endData != null)
					{
						foreach (TestVariableAssert assert in this.endData)
						{
							TestVariableAssert testVariableAssert = assert;
							DataDefinition definition;
							if (!definitions.TryGetValue(testVariableAssert.VariableName, out definition))
							{
								continue;
							}

							if (definition.DataType != testVariableAssert.VariableType || definition.IsArray != testVariableAssert.VariableIsArray)
							{
								continue;
							}

							// Because the definition is removed here, a second assert with the
							// same variable name finds no definition and is dropped.
							definitions.Remove(testVariableAssert.VariableName);
							asserts.Add(testVariableAssert);
						}
					}

					// Each output without an assert gets a fresh assert, appended after the kept
					// ones. For example, with outputs A and B and existing asserts for A and C, A
					// is kept, C is dropped and a new B is added, giving [A, B].
					foreach (KeyValuePair<string, DataDefinition> definition in definitions)
					{
						TestVariableAssert testVariableAssert = new TestVariableAssert();
						testVariableAssert.VariableName = definition.Value.Name;
						testVariableAssert.VariableType = definition.Value.DataType;
						testVariableAssert.VariableIsArray = definition.Value.IsArray;

						asserts.Add(testVariableAssert);
					}

					this.endData = asserts.ToArray();
				}

				// Keeps the custom end test inputs equal to the rebuilt asserts.
				this.UpdateCustomEndTestInput();
			}
		}

		/// <summary>
		/// Rebuilds the custom end test's input definitions from endData, one per assert, so the
		/// custom test receives the same variables that the asserts check; the inputs are cleared
		/// even when endData is null.
		/// </summary>
		private void UpdateCustomEndTestInput()
		{
			if (this.customEndTest == null) return;

			this.customEndTest.InputData.Clear();

			if (this.endData == null) return;

			foreach (TestVariableAssert assert in this.endData)
			{
				this.customEndTest.InputData.Add(new DataDefinition(assert.VariableName, assert.VariableType, assert.VariableIsArray));
			}
		}

		/// <summary>
		/// Gets the name of the component model.
		/// </summary>
		[Browsable(false)]
		public string ModelName
		{
			get
			{
				// When no model has this id, the cache stays null and the search is repeated on
				// every read.
				if (this.modelName == null)
				{
					AbstractOrchestrationProject project = Utilities.CurrentProjectHolder.GetInstance().Project;
					foreach (Model model in project.ProjectSetupData.Models)
					{
						if (model.ModelID == this.modelId)
						{
							this.modelName = model.ModelName;
							break;
						}
					}
				}

				return this.modelName;
			}
		}

		/// <summary>
		/// Gets the start data for the test scenario.
		/// </summary>
		[TypeConverter("JalteZa.Tool.UnitTesting.StartDataTypeConverter, JalteZa.ToolShared")]
		[Editor("JalteZa.Tool.UnitTesting.StartDataUITypeEditor, JalteZa.ToolShared", typeof(UITypeEditor))]
		[Category("Start Data")]
		public IData StartData
		{
			get
			{
				return this.startData;
			}
		}

		/// <summary>
		/// The HideIfValueIs attribute on DoEndDataComparision refers to this property by its name
		/// string, so renaming it breaks that link; ShouldShowEndData is used the same way.
		/// </summary>
		private bool ShouldShowDoEndDataComparision
		{
			get
			{
				return this.endData != null && this.endData.Length > 0;
			}
		}

		/// <summary>
		/// Gets whether end data comparison should be done.
		/// </summary>
		[HideIfValueIs("ShouldShowDoEndDataComparision", false)]
		[PropertyIndex(0)]
		[Category("End Data")]
		public bool DoEndDataComparision
		{
			get
			{
				return this.doEndDataComparision;
			}
			set
			{
				this.doEndDataComparision = value;
			}
		}

		private bool ShouldShowEndData
		{
			get
			{
				return this.endData != null && this.doEndDataComparision;
			}
		}

		/// <summary>
		/// Gets the end data for the test scenario.
		/// </summary>
		[HideIfValueIs("ShouldShowEndData", false)]
		[PropertyIndex(1)]
		[Category("End Data")]
		public TestVariableAssert[] EndData
		{
			get
			{
				return this.endData;
			}
		}

		/// <summary>
		/// Gets whether the custom end test should be run.
		/// </summary>
		[PropertyIndex(0)]
		[Category("Custom End Test")]
		public bool RunCustomEndTest
		{
			get
			{
				return this.runCustomEndTest;
			}
			set
			{
				this.runCustomEndTest = value;
			}
		}

		/// <summary>
		/// Gets the custom end test.
		/// </summary>
		[HideIfValueIs("RunCustomEndTest", false)]
		[PropertyIndex(1)]
		[Category("Custom End Test")]
		public TestModel CustomEndTest
		{
			get
			{
				// Reading the property creates the custom end test on demand, with one string
				// output named "TestError" that OnTestExecutionEnded reads to detect a failure.
				if (this.customEndTest == null)
				{
					this.customEndTest = new TestModel();
					this.customEndTest.OutputData.Add(new DataDefinition("TestError", typeof(string), false, true));
				}

				// Inputs are refreshed on every read so that editors see the current asserts as
				// inputs.
				this.UpdateCustomEndTestInput();
				return this.customEndTest;
			}
			set
			{
				this.customEndTest = value;
			}
		}

		/// <summary>
		/// Gets whether time comparison should be done.
		/// </summary>
		[PropertyIndex(2)]
		[Category("Timing")]
		public bool DoTimeComparison
		{
			get
			{
				return this.doTimeComparison;
			}
			set
			{
				this.doTimeComparison = value;
			}
		}

		/// <summary>
		/// Gets the expected running time (for timing comparisons).
		/// </summary>
		[HideIfValueIs("DoTimeComparison", false)]
		[PropertyIndex(3)]
		[Category("Timing")]
		public TimeSpan TimeExpectedToRun
		{
			get
			{
				return this.timeExpectedToRun;
			}
			set
			{
				this.timeExpectedToRun = value;
			}
		}

		/// <summary>
		/// Gets or sets whether start instructions should be shown.
		/// </summary>
		[PropertyIndex(5)]
		[Category("General")]
		public bool ShowStartInstructions
		{
			get
			{
				return this.showStartInstructions;
			}
			set
			{
				this.showStartInstructions = value;
			}
		}

		/// <summary>
		/// Gets or sets the start instructions of the test scenario, or null if there are none.
		/// </summary>
		[PropertyEditor(typeof(LongTextEditor), PropertyEditorStyle.Modal)]
		[HideIfValueIs("ShowStartInstructions", false)]
		[PropertyIndex(6)]
		[Category("General")]
		public string StartInstructions
		{
			get
			{
				return this.startInstructions;
			}
			set
			{
				this.startInstructions = value;
			}
		}

		/// <summary>
		/// Gets or sets a boolean specifying whether the user can perform other tasks while performing tests.
		/// </summary>
		[PropertyIndex(6)]
		[Category("General")]
		public bool AllowExternalInteraction
		{
			get
			{
				return this.allowExternalInteraction;
			}
			set
			{
				this.allowExternalInteraction = value;
			}
		}

		#region AbstractValidationObject Members

		/// <summary>
		/// See <see cref="AbstractValidationObject.RunValidation"/>.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			AbstractOrchestrationProject project = Utilities.CurrentProjectHolder.GetInstance().Project;
			
			if (project == null)
			{
				// Without a current project nothing can be checked, so the scenario reports no
				// reasons.
				return InvalidReason.EmptyInvalidReasons;
			}

			// Aligns the data first so the checks below see start data that matches the model.
			this.UpdateData();

			List<InvalidReason> invalidReasons = new List<InvalidReason>();

			IComponentModel startModel = project.GetComponentModelById(this.modelId);
			Model model = startModel == null ? null : project.GetModelFromComponentModel(startModel);
			// The primary/invocation-target rule is checked only when the component model maps to
			// a Model.
			if (model != null && !model.IsPrimary && !model.IsInvocationTarget)
			{
				invalidReasons.Add(new InvalidReason(this, JalteZa.Framework.Translation.Translate.This("The start model must be a primary or invocation target model"), BreakLevel.General));
			}

			if (startModel == null)
			{
				invalidReasons.Add(new InvalidReason(this, JalteZa.Framework.Translation.Translate.This("The start model does not exist"), BreakLevel.General));
			}
			else if (startModel.InputData != null)
			{
				foreach (DataDefinition definition in startModel.InputData)
				{
					// Inputs that do not allow null need a start value that is present and not
					// null; other inputs are skipped.
					if (definition.IsNullAllowed) continue;
					if (!this.startData.Exists(definition.Name) || this.startData[definition.Name] == null)
					{
						invalidReasons.Add(new InvalidReason(this, string.Format(JalteZa.Framework.Translation.Translate.This("The start value for input parameter '{0}' cannot be NULL"), definition.Name), BreakLevel.General, " StartData"));
					}
				}
			}

			int instructionCount = 0;
			foreach (TestComponentData componentData in this.componentDataList)
				instructionCount += componentData.Instructions.Count;

			// A test with no instructions, no end-data comparison and no custom end test is
			// reported at BreakLevel.None instead of as an error.
			if (instructionCount == 0 && !this.doEndDataComparision && !this.runCustomEndTest)
				invalidReasons.Add(new InvalidReason(this, string.Format(JalteZa.Framework.Translation.Translate.This("Test '{0}' is empty"), Name), BreakLevel.None));

			if ( runCustomEndTest )
			{
				// This checks the field, not the property, so a custom end test that was never
				// created or read counts as empty.
				if ( customEndTest == null )
				{
					invalidReasons.Add(new InvalidReason(
						this,
						JalteZa.Framework.Translation.Translate.This("Custom End Test is empty"),
						BreakLevel.General, "CustomEndTest"));
				}
				else if ( !customEndTest.IsValid(true) )
				{
					invalidReasons.Add(new InvalidReason(
						this,
						JalteZa.Framework.Translation.Translate.This("Custom End Test is not valid"),
						BreakLevel.General, "CustomEndTest"));
				}
			}

			return invalidReasons.ToArray();
		}

		#endregion

		#region INotifyPropertyChanged Members

		private void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, e);
		}

		/// <summary>
		/// Occurs when any of the properties in this instance is changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Events

		internal void OnTestExecutionEnded( TestExecutionEndedEventArgs e )
		{
			// The result starts out as EmptyTestResult, and each later failure replaces any
			// earlier one.
			TestResult result = TestResult.EmptyTestResult;

			if (e.Exception != null)
			{
				// An exception raised during execution becomes the result, and no end checks run.
				result = new TestResult(e.Exception);
			}
			else if (!e.Context.GlobalStorageData.Exists("TESTING_EXCEPTION_END"))
			{
				// When "TESTING_EXCEPTION_END" is present in global storage, both end checks are
				// skipped and the result stays empty.
				if ( this.DoEndDataComparision )
				{
					try
					{
						// The first failing assert throws and ends the loop, so later asserts are
						// not run; only TestFailedException is caught here.
						foreach ( TestVariableAssert endAssert in this.endData )
							endAssert.Run(e.Context.ResultingData);
					}
					catch (TestFailedException ex)
					{
						result = new TestResult(ex);
					}
				}

				// The custom end test runs even after an assert failed, and a non-empty TestError
				// then replaces that assert failure as the result.
				if (this.runCustomEndTest && this.customEndTest != null)
				{
					IData customEndTestResult = this.customEndTest.Run(e.Context.ResultingData);
					string error = customEndTestResult["TestError"] as string;
					if (!string.IsNullOrEmpty(error))
						result = new TestResult(new TestFailedException(error));
				}
			}

			// The result is tagged with the run's TestRunId so the receiver of the test feedback
			// queue can match it to its run.
			Core.Messaging.MessageExchangeFactory.GetExchangeTarget("lme://127.0.0.1/" + Utilities.Constants.Q_TEST_FEEDBACK).Put(new Core.Messaging.Message(e.Context.TestRunId, result, null));
		}

		#endregion
	}
}
