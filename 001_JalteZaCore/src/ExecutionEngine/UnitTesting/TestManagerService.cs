using System;
using System.Collections.Generic;
using JalteZa.Framework;
using System.IO;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
	/// <summary>
	/// Stores information about tests associated with a project.
	/// </summary>
	class TestManagerService : ITestManagerService
	{
		private static readonly string TestFileExtension = ".test";
		private static readonly string TestDirectoryName = "Tests";
		private AbstractOrchestrationProject project;
		private TestingScenario editingTest;
		/// <summary>
		/// Null until EnsureTestList first runs; keys are compared by reference, so each scenario
		/// object maps to its project resource.
		/// </summary>
		private Dictionary<TestingScenario, Resource> testList;
		private readonly object testListLock = new object();

		/// <summary>
		/// Initializes a new instance of the <see cref="TestManagerService"/> class.
		/// </summary>
		/// <param name="project">The project.</param>
		public TestManagerService(AbstractOrchestrationProject project)
		{
			this.project = project;
		}

		/// <summary>
		/// Gets the project.
		/// </summary>
		public AbstractOrchestrationProject Project
		{
			get
			{
				return this.project;
			}
		}

		/// <summary>
		/// Gets all tests.
		/// </summary>
		/// <returns>An array of tests.</returns>
		public TestingScenario[] GetAllTests()
		{
			this.EnsureTestList();

			TestingScenario[] result = new TestingScenario[testList.Count];
			testList.Keys.CopyTo(result, 0);
			return result;
		}

		/// <summary>
		/// Gets the specified test based on the specified file name.
		/// </summary>
		/// <param name="testName">Name of the test.</param>
		/// <returns>The test specified, or null if no such test can be found.</returns>
		public TestingScenario GetTest(string testName)
		{
			if (testName == null) throw new ArgumentNullException("testName");
			this.EnsureTestList();

			foreach (KeyValuePair<TestingScenario, Resource> current in testList)
			{
				// Names match without regard to case, as file names on Windows do.
				if (current.Key.Name.Equals(testName, StringComparison.OrdinalIgnoreCase))
					return current.Key;
			}

			return null;
		}

		/// <summary>
		/// Creates a new test.
		/// </summary>
		/// <param name="testName">Name of the test.</param>
		/// <returns>A <see cref="TestingScenario"/> instance representing the newly created test.</returns>
		public TestingScenario CreateTest(string testName)
		{
			if (testName == null) throw new ArgumentNullException("testName");
			this.EnsureTestList();

			TestingScenario test = new TestingScenario();

			string testDirectory = Path.Combine(this.project.MainFile.DirectoryName, TestManagerService.TestDirectoryName);
			// The test is written to disk before it is added to the project, so the resource's
			// LastWriteTime is the file's real time.
			if (!Directory.Exists(testDirectory)) Directory.CreateDirectory(testDirectory);

			string localFileName = Path.Combine(TestManagerService.TestDirectoryName, testName + TestManagerService.TestFileExtension);
			string fileName = Path.Combine(this.project.MainFile.DirectoryName, localFileName);
			ObjectStorage storage = new ObjectStorage();
			FileInfo fileInfo = new FileInfo(fileName);
			storage.Serialize(test, fileInfo);

			// Reloaded from the file so the returned instance has its name set from the file name.
			test = TestingScenario.FromFile(fileName);
			
			Resource resource = new Resource("." + Path.DirectorySeparatorChar + localFileName,
				"Test", "Test", String.Empty, false, fileInfo.LastWriteTime, true, true);

			this.project.ProjectSetupData.AddResource(resource);

			lock (this.testListLock)
			{
				// Add throws if this instance is already present; reloading gives a fresh
				// instance, so that cannot happen here.
				this.testList.Add(test, resource);
			}

			this.OnTestAdded(new TestEventArgs(test));
			return test;
		}

		/// <summary>
		/// Deletes the specified test.
		/// </summary>
		/// <param name="testingScenario">The testing scenario to delete.</param>
		public void DeleteTest(TestingScenario testingScenario)
		{
			if (testingScenario == null) throw new ArgumentNullException("testingScenario");

			if (testingScenario == this.editingTest) this.editingTest = null;

			Resource resource;
			lock (this.testListLock)
			{
				if (!this.testList.TryGetValue(testingScenario, out resource)) return;
				this.testList.Remove(testingScenario);
			}

			// Removed from the project outside the lock; the project handles whatever happens to
			// the file.
			this.project.RemoveResource(resource);

			this.OnTestRemoved(new TestEventArgs(testingScenario));
		}

		/// <summary>
		/// Saves all tests to storage.
		/// </summary>
		public void SaveAll()
		{
			// When the list was never loaded nothing has been edited, so there is nothing to save.
			if (this.testList == null) return;
			foreach (KeyValuePair<TestingScenario, Resource> test in this.testList)
				this.SaveTest(test.Key);
		}

		private FileInfo GetResourceFileInfo(Resource resource)
		{
			return new FileInfo(Path.Combine(this.project.MainFile.DirectoryName, resource.ResourceName));
		}

		/// <summary>
		/// Makes sure that the test list has been initiated.
		/// </summary>
		private void EnsureTestList()
		{
			lock (this.testListLock)
			{
				if (this.testList != null) return;

				Dictionary<TestingScenario, Resource> list = new Dictionary<TestingScenario,Resource>();

				// Only resources with the .test extension that sit in a folder named Tests count
				// as tests.
				foreach (Resource resource in this.project.ProjectSetupData.Resources)
				{
					FileInfo fileInfo = GetResourceFileInfo(resource);
					if (!fileInfo.Extension.Equals(TestFileExtension, StringComparison.OrdinalIgnoreCase)) continue;
					if (!fileInfo.DirectoryName.EndsWith(Path.DirectorySeparatorChar + TestDirectoryName, StringComparison.OrdinalIgnoreCase)) continue;

					try
					{
						TestingScenario testingScenario = TestingScenario.FromFile(fileInfo.FullName);
						list.Add(testingScenario, resource);
					}
					catch { }
				}

				this.testList = list;
			}
		}

		/// <summary>
		/// Saves a test to disk.
		/// </summary>
		/// <param name="testingScenario">The testing scenario.</param>
		private void SaveTest(TestingScenario testingScenario)
		{
			Resource resource;
			// Tests not in the list, such as ones already deleted, are not written.
			if (!this.testList.TryGetValue(testingScenario, out resource)) return;

			ObjectStorage storage = new ObjectStorage();
			storage.Serialize(testingScenario, GetResourceFileInfo(resource));
		}

		/// <summary>
		/// Gets or sets the testing scenario currently being edited.
		/// </summary>
		public TestingScenario EditingTest
		{
			get { return this.editingTest; }
			set { this.editingTest = value; }
		}

		/// <summary>
		/// Occurs when a test is added to the project.
		/// </summary>
		public event EventHandler<TestEventArgs> TestAdded;
		private void OnTestAdded(TestEventArgs e)
		{
			if (this.TestAdded != null) this.TestAdded(this, e);
		}

		/// <summary>
		/// Occurs when a test is removed.
		/// </summary>
		public event EventHandler<TestEventArgs> TestRemoved;
		private void OnTestRemoved(TestEventArgs e)
		{
			if (this.TestRemoved != null) this.TestRemoved(this, e);
		}
	}
}
