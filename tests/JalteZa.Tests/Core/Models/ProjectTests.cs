/*
 * Builds a second model in a new process project with a multiply step and a text resource, and
 * saves it. It then opens the saved main file as a fresh project and checks the reread graph and
 * resource. Design mode is on only while editing, and TearDown turns it off and clears the current
 * project so a failed run leaves neither behind.
 */
using System;
using System.IO;
using JalteZa.Components.Default;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Models.Brivoron;
using JalteZa.Core.Utilities;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Models
{
    /// <summary>E2: a project is created with models, components, links and resources, saved and opened again.</summary>
    [TestFixture]
    public class ProjectTests
    {
        [TearDown]
        public void TearDown()
        {
            DesignMode.IsInDesignMode = false;
            CurrentProjectHolder.GetInstance().Project = null;
        }

        [Test]
        public void SavedProjectOpensWithTheSameGraph()
        {
            DesignMode.IsInDesignMode = true;
            BrivoronProject project = ModelTestSupport.NewProcessProject("Orders");

            // a new model starts with the library's start and end components
            IComponentModel second = project.AddModel("Second");
            // FindComponentsByType returns an array, so these only check that it is not null; the
            // [0] lookups below fail if either component is missing.
            Assert.IsNotNull(second.FindComponentsByType(typeof(IStartComponent)), "start");
            Assert.IsNotNull(second.FindComponentsByType(typeof(IEndComponent)), "end");
            IOrchestrationComponent start = second.FindComponentsByType(typeof(IStartComponent))[0];
            IOrchestrationComponent end = second.FindComponentsByType(typeof(IEndComponent))[0];
            MultiplyComponent multiply = new MultiplyComponent();
            multiply.Factor = 5;
            second.AddComponent(multiply);
            second.AddComponentLink(new ComponentLink(start, multiply));
            second.AddComponentLink(new ComponentLink(multiply, end));

            string note = Path.Combine(ModelTestSupport.NewFolder("resource").FullName, "notes.txt");
            File.WriteAllText(note, "order notes");
            project.AddResource(note, false, true);
            project.Save();
            DesignMode.IsInDesignMode = false;

            // Cleared before opening so the assertions run against what OpenProject builds from
            // the saved file.
            CurrentProjectHolder.GetInstance().Project = null;
            AbstractOrchestrationProject opened = AbstractOrchestrationProject.OpenProject(new FileInfo(project.MainFile.FullName));
            IComponentModel reread = opened.GetComponentModel("Second");

            // Start, multiply and end make three components.
            Assert.AreEqual(3, reread.Components.Length);
            MultiplyComponent rereadMultiply = (MultiplyComponent)reread.FindComponentsByType(typeof(MultiplyComponent))[0];
            Assert.AreEqual(5L, rereadMultiply.Factor);
            Assert.AreEqual(1, reread.GetOutboundLinks(reread.FindComponentsByType(typeof(IStartComponent))[0]).Length);
            // AreSame rather than AreEqual: the reread link must point at the very multiply
            // instance found in the reread model.
            Assert.AreSame(rereadMultiply, reread.GetOutboundLinks(reread.FindComponentsByType(typeof(IStartComponent))[0])[0].DestinationComponent);
            Assert.IsInstanceOf(typeof(IEndComponent), reread.GetOutboundLinks(rereadMultiply)[0].DestinationComponent);

            Resource resource = opened.ProjectSetupData.GetResourceByPartialName("notes.txt");
            Assert.IsNotNull(resource);
            // The resource is read from the opened project's folder, so saving is expected to have
            // put a copy of notes.txt there under its ResourceName.
            Assert.AreEqual("order notes", File.ReadAllText(Path.Combine(opened.MainFile.DirectoryName, resource.ResourceName)));
        }
    }
}
