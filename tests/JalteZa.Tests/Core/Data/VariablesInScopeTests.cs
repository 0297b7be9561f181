/*
 * Checks which process variables a component can see. A model declares input data, steps declare
 * what they add, and DataUtilities works out the definitions in scope at each component and across
 * the whole model. AddOrderComponent is the step under test: it declares "order" through
 * ISinglePathDataAdded. The test links it between a start and an end component, so scope follows
 * those links. The teardown clears the shared current project after each test.
 */
using System;
using System.Collections.Generic;
using JalteZa.Components.Default;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Models.Brivoron;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Tests.Core.Models;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Data
{
    /// <summary>A process step that declares the variable it adds.</summary>
    public class AddOrderComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        /// <summary>
        /// Declares one string variable named "order". The scope test finds "order" through this
        /// declaration, and Run writes to the same name.
        /// </summary>
        public DataDefinition[] GetAddedData()
        {
            return new DataDefinition[] { new DataDefinition("order", typeof(string)) };
        }

        public override void Run(IData data)
        {
            data["order"] = "A-1";
        }

        /// <summary>
        /// Returns the shared empty set of reasons, so validation reports nothing for this step.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            return InvalidReason.EmptyInvalidReasons;
        }
    }

    [TestFixture]
    public class VariablesInScopeTests
    {
        [TearDown]
        public void CloseProject()
        {
            // Resets the process-wide current project after each test, so a project opened here
            // does not carry into the next test.
            CurrentProjectHolder.GetInstance().Project = null;
        }

        [Test]
        public void AComponentSeesTheModelInputAndWhatTheStepsBeforeItAdd()
        {
            BrivoronProject project = ModelTestSupport.NewProcessProject("Scope");
            BrivoronModel model = new BrivoronModel();
            // Components and links are added while validation is suspended, and ValidationResume
            // is called only once the model is whole.
            model.ValidationSuspend();
            model.InputData.Add(new DataDefinition("customer", typeof(string)));
            StartComponent start = new StartComponent();
            AddOrderComponent addOrder = new AddOrderComponent();
            EndComponent end = new EndComponent();
            model.AddComponent(start);
            model.AddComponent(addOrder);
            model.AddComponent(end);
            model.AddComponentLink(new ComponentLink(start, addOrder));
            model.AddComponentLink(new ComponentLink(addOrder, end));
            model.ValidationResume();

            // At the end component, both the model input "customer" and the "order" added upstream
            // are in scope. At the adding step only "customer" is, because what a step adds is
            // visible only to the steps after it.
            List<string> atEnd = Names(DataUtilities.GetDataDefinitionsForComponent(end, project.ProjectSetupData, true, false));
            List<string> atStep = Names(DataUtilities.GetDataDefinitionsForComponent(addOrder, project.ProjectSetupData, true, false));

            CollectionAssert.Contains(atEnd, "customer");
            CollectionAssert.Contains(atEnd, "order");
            CollectionAssert.Contains(atStep, "customer");
            CollectionAssert.DoesNotContain(atStep, "order");

            // Across the whole model both names appear; IsSubsetOf also allows other definitions
            // besides them.
            CollectionAssert.IsSubsetOf(new string[] { "customer", "order" }, Names(DataUtilities.GetAllDefinitionsInModel(model)));
        }

        /// <summary>
        /// Collects each definition's Name in array order; an empty array gives an empty list.
        /// </summary>
        private static List<string> Names(DataDefinition[] definitions)
        {
            List<string> names = new List<string>();
            foreach (DataDefinition definition in definitions)
                names.Add(definition.Name);
            return names;
        }
    }
}
