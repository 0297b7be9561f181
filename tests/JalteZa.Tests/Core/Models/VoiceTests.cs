/*
 * Checks two dialog pieces with small custom components: a grammar model built from a yes/no
 * grammar component, and a prompt model run by the prompt engine. The grammar test renders the
 * model's grammar XML and inspects its root rule name, its items and its namespace attributes. The
 * prompt test runs a start -> greeting -> end model on data holding a name and reads the collected
 * prompt. SetUp and TearDown clear the current project around each test, and SetUp also sets the
 * storage preference for OrchestrationData.
 */
using System;
using System.Xml;
using JalteZa.Components.Default;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Models.Dialog.Grammar;
using JalteZa.Core.Models.Dialog.Prompt;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Models
{
    /// <summary>E8: a voice grammar built from a grammar model, and prompts built by the prompt engine.</summary>
    [TestFixture]
    public class VoiceTests
    {
        /// <summary>Recognises "yes" or "no" and hands the word on along "answer".</summary>
        private class YesNoGrammar : AbstractGrammar
        {
            public override bool NeedsReferencedValuesMerged { get { return false; } }

            public override string[] GetConnectionPaths() { return new string[] { "answer" }; }

            /// <summary>
            /// Ignores the data: every call gives the same one-of rule with the items "yes" and
            /// "no", which the test later finds in the grammar XML.
            /// </summary>
            public override IRulePart GetRulePart(IData data)
            {
                OneOfItems words = new OneOfItems();
                words.AddRulePart(new Item("yes"));
                words.AddRulePart(new Item("no"));
                return words;
            }

            /// <summary>
            /// The recognised text of the SML element becomes the "answer" variable, returned along
            /// the "answer" path that GetConnectionPaths names.
            /// </summary>
            public override GrammarReturn GetDataFromSML(XmlElement sml)
            {
                return new GrammarReturn("answer", ModelTestSupport.Data("answer", sml.InnerText));
            }

            /// <summary>
            /// Simulation offers the same two words whatever the mode.
            /// </summary>
            public override string[] GetSuggestionPieces(SimulationMode mode) { return new string[] { "yes", "no" }; }

            public override GrammarReturn SimulateRecognitionResponse(string inputToTest)
            {
                // Simulated recognition accepts any input string as the answer, without checking
                // it against yes or no.
                return new GrammarReturn("answer", ModelTestSupport.Data("answer", inputToTest));
            }

            public override DataDefinition[] GetAddedData(string path)
            {
                return new DataDefinition[] { new DataDefinition("answer", typeof(string)) };
            }

            protected override InvalidReason[] RunValidation() { return InvalidReason.EmptyInvalidReasons; }
        }

        /// <summary>End of a grammar path, naming the outcome.</summary>
        private class OutcomeEnd : AbstractOrchestrationComponent, IDialogWorkflowEndComponent
        {
            /// <summary>
            /// Default outcome name; the grammar test never sets it.
            /// </summary>
            private string path = "confirmed";

            public string ResultingPath { get { return path; } set { path = value; } }

            public DataDefinition[] ResultingDefinitions
            {
                get { return new DataDefinition[] { new DataDefinition("answer", typeof(string)) }; }
            }

            /// <summary>
            /// Hands back the same data instance, so the answer variable set by the grammar reaches
            /// the outcome unchanged.
            /// </summary>
            public IData GetResultingData(IData data) { return data; }

            protected override InvalidReason[] RunLinkValidation() { return InvalidReason.EmptyInvalidReasons; }

            protected override InvalidReason[] RunValidation() { return InvalidReason.EmptyInvalidReasons; }
        }

        /// <summary>Greets the caller by name.</summary>
        private class GreetingPrompt : AbstractSinglePathComponent, IDialogPrompt
        {
            /// <summary>
            /// Builds one text prompt from the "name" variable; with "Ann" the text is "Hello Ann".
            /// </summary>
            public PromptResult[] GetPrompt(IData data)
            {
                return new PromptResult[] { new TextPromptResultElement("Hello " + data["name"]) };
            }

            protected override InvalidReason[] RunLinkValidation() { return InvalidReason.EmptyInvalidReasons; }

            protected override InvalidReason[] RunValidation() { return InvalidReason.EmptyInvalidReasons; }
        }

        [SetUp]
        public void SetUp()
        {
            CurrentProjectHolder.GetInstance().Project = null;
            ModelTestSupport.PrepareStorage();
        }

        [TearDown]
        public void TearDown()
        {
            CurrentProjectHolder.GetInstance().Project = null;
        }

        [Test]
        public void GrammarHoldsTheRuleOfEachGrammarComponent()
        {
            GrammarModel model = new GrammarModel(null, null);
            model.ValidationSuspend();
            StartComponent start = new StartComponent();
            YesNoGrammar grammar = new YesNoGrammar();
            grammar.Name = "YesNo";
            OutcomeEnd end = new OutcomeEnd();
            model.AddComponent(start);
            model.AddComponent(grammar);
            model.AddComponent(end);
            model.AddComponentLink(new ComponentLink(start, grammar));
            // The link label "answer" matches the grammar's only connection path.
            model.AddComponentLink(new ComponentLink(grammar, end, "answer"));
            model.ValidationResume();

            XmlDocument grxml = new XmlDocument();
            grxml.LoadXml(model.GetGrammar(new OrchestrationData()));

            XmlNamespaceManager ns = new XmlNamespaceManager(grxml.NameTable);
            ns.AddNamespace("g", "http://www.w3.org/2001/06/grammar");
            // The rendered grammar is expected to use "internalRootRule" as its root rule name.
            Assert.AreEqual("internalRootRule", grxml.DocumentElement.GetAttribute("root"));
            Assert.AreEqual(2, grxml.SelectNodes("//g:rule/g:one-of/g:item[.='yes' or .='no']", ns).Count);
            // XmlElement.GetAttribute gives an empty string for an absent attribute, so this
            // asserts that the root element carries no xmlns:xsi declaration.
            Assert.AreEqual(string.Empty, grxml.DocumentElement.GetAttribute("xmlns:xsi"));
        }

        [Test]
        public void PromptEngineCollectsThePromptsOfTheModel()
        {
            // prompts run in the project of the voice dialog
            CurrentProjectHolder.GetInstance().Project = ModelTestSupport.NewSavedProcessProject("Voice", 1);
            PromptCreationModel model = new PromptCreationModel();
            model.ValidationSuspend();
            StartComponent start = new StartComponent();
            GreetingPrompt prompt = new GreetingPrompt();
            EndComponent end = new EndComponent();
            model.AddComponent(start);
            model.AddComponent(prompt);
            model.AddComponent(end);
            model.AddComponentLink(new ComponentLink(start, prompt));
            model.AddComponentLink(new ComponentLink(prompt, end));
            model.ValidationResume();

            // The engine is given the model and the data, and PromptContents is expected to hold
            // exactly the one prompt the greeting step returns.
            PromptResult[] prompts = new PromptExecutionEngine(model, ModelTestSupport.Data("name", "Ann")).PromptContents;

            Assert.AreEqual(1, prompts.Length);
            Assert.AreEqual("Hello Ann", ((TextPromptResultElement)prompts[0]).Text);
        }
    }
}
