/*
 * Opens a project from an empty ProjectData file, serialized into a fresh temp folder for each
 * test, and checks resource copying on SaveAs, replacement of a resource with the same name, build
 * plug-in order and abort, model lookup by name, and a ComponentLink round trip through
 * ObjectStorage. The two plug-in classes at the end keep their switches in static fields. Tests
 * set these fields and TearDown resets them, so one test's settings do not reach the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NUnit.Framework;
using JalteZa.Core;
using JalteZa.Framework;

namespace JalteZa.Tests.Core
{
	/// <summary>
	/// A project opened from its file: resources, SaveAs, build plug-ins, stored links.
	/// </summary>
	[TestFixture]
	public class ProjectFileTests
	{
		/// <summary>
		/// Per-test working folder, created in SetUp and deleted recursively in TearDown.
		/// </summary>
		DirectoryInfo dir;

		[SetUp]
		public void SetUp()
		{
			// The "N" format gives 32 hex digits with no hyphens, so each run gets its own folder
			// under the temp path.
			dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "jz-project-" + Guid.NewGuid().ToString("N")));
		}

		[TearDown]
		public void TearDown()
		{
			// Both plug-in switches are static, so they are cleared here or they would stay set
			// for later tests.
			RecordingEventPlugin.Seen = null;
			RefusingBuildPlugin.Refuse = false;
			dir.Delete(true);
		}

		TestProject OpenProject(string name)
		{
			string file = Path.Combine(dir.FullName, name + ".Maestro");
			// An empty ProjectData is written first so that TestProject has a real file to open.
			new ObjectStorage().Serialize(new ProjectData(), new FileInfo(file));
			return new TestProject(new FileInfo(file));
		}

		string WriteFile(string folder, string name, string text)
		{
			// CreateDirectory returns the existing folder if it is already there, so several files
			// can share one folder.
			string path = Path.Combine(Directory.CreateDirectory(Path.Combine(dir.FullName, folder)).FullName, name);
			File.WriteAllText(path, text);
			return path;
		}

		[Test]
		public void SaveAsCopiesResourcesIntoTheNewFolder()
		{
			TestProject project = OpenProject("Orders");
			project.AddResource(WriteFile("in", "notes.txt", "hello"), false);

			string copy = Path.Combine(dir.FullName, "copy");
			Directory.CreateDirectory(copy);
			project.SaveAs(Path.Combine(copy, "Orders.Maestro"));

			// The resource lands in a "resource" subfolder beside the new project file.
			Assert.AreEqual("hello", File.ReadAllText(Path.Combine(Path.Combine(copy, "resource"), "notes.txt")));
			Assert.IsTrue(File.Exists(Path.Combine(copy, "Orders.Maestro")));
		}

		[Test]
		public void AddingAResourceOfTheSameNameUpdatesTheEntry()
		{
			TestProject project = OpenProject("Orders");
			int before = project.ProjectSetupData.Resources.Length;
			// Both files are named notes.txt but come from different folders, so the second call
			// hits the entry the first one made.
			Resource added = project.AddResource(WriteFile("a", "notes.txt", "one"), false, true, "resource");
			project.AddResource(WriteFile("b", "notes.txt", "a longer two"), false, true, "resource");

			// The count grows by one, not two, and the first Resource object is still in the list,
			// so the entry was updated rather than added again.
			Assert.AreEqual(before + 1, project.ProjectSetupData.Resources.Length);
			CollectionAssert.Contains(project.ProjectSetupData.Resources, added);
			Assert.AreEqual("a longer two", File.ReadAllText(Path.Combine(Path.Combine(dir.FullName, "resource"), "notes.txt")));
		}

		[Test]
		public void AbortablePluginStopsTheBuildAfterEventPluginsAreTold()
		{
			TestProject project = OpenProject("Orders");
			DirectoryInfo deploy = Directory.CreateDirectory(Path.Combine(dir.FullName, "deploy"));
			List<JalteZaActionType> seen = new List<JalteZaActionType>();
			RecordingEventPlugin.Seen = seen;
			RefusingBuildPlugin.Refuse = true;

			// The event plug-in must already have heard BeforeProjectBuild when the abortable
			// plug-in throws.
			Assert.Throws<InvalidOperationException>(delegate { project.CreateDeploymentDirectory(deploy, false); });

			// Only BeforeProjectBuild was seen, so no later action was raised after the refusal.
			CollectionAssert.AreEqual(new JalteZaActionType[] { JalteZaActionType.BeforeProjectBuild }, seen);
			// Nothing was written to the deploy folder once the build was stopped.
			Assert.AreEqual(0, deploy.GetFileSystemInfos().Length);
		}

		[Test]
		public void AModelIsFoundByItsName()
		{
			ProjectData data = new ProjectData();
			Model orders = new Model("Orders", true);
			orders.ModelID = "model-1";
			data.AddModel(orders);

			Assert.AreSame(orders, data.GetModelByName("Orders"));
		}

		[Test]
		public void LinkPortsComeBackAsWritten()
		{
			ComponentLink link = new ComponentLink();
			// 40000 is above 32767, the largest 16-bit signed value, so the round trip shows that
			// the port is kept at full width.
			link.SourcePortNumber = 40000;
			link.DestinationPortNumber = 2;

			ObjectStorage storage = new ObjectStorage();
			ComponentLink copy = (ComponentLink)storage.DeserializeFromString(storage.SerializeToString(link));

			Assert.AreEqual(40000, copy.SourcePortNumber);
			Assert.AreEqual(2, copy.DestinationPortNumber);
		}
	}

	/// <summary>
	/// Records the actions it is told of while a test sets Seen.
	/// </summary>
	public class RecordingEventPlugin : IJalteZaEventPlugin
	{
		/// <summary>
		/// Null means no test is recording, and ProcessEvent then ignores every action.
		/// </summary>
		public static List<JalteZaActionType> Seen;

		public void ProcessEvent(JalteZaActionType actionType, string data)
		{
			if (Seen != null)
				Seen.Add(actionType);
		}
	}

	/// <summary>
	/// Refuses every build while a test sets Refuse.
	/// </summary>
	public class RefusingBuildPlugin : IJalteZaAbortablePlugin
	{
		public static bool Refuse;

		public void ProcessEvent(JalteZaActionType actionType, string data)
		{
			// Only BeforeProjectBuild is refused; every other action passes.
			if (Refuse && actionType == JalteZaActionType.BeforeProjectBuild)
				throw new InvalidOperationException("build refused");
		}
	}
}
