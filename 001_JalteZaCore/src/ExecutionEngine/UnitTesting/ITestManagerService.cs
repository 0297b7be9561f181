/*
 * Declares a service that creates, finds, deletes and saves named testing scenarios for a project
 * and raises events when one is added or removed.
 */
using System;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
    public interface ITestManagerService
    {
        TestingScenario CreateTest(string testName);

        void DeleteTest(TestingScenario testingScenario);

        TestingScenario GetTest(string testName);

        TestingScenario[] GetAllTests();

        event EventHandler<TestEventArgs> TestAdded;

        event EventHandler<TestEventArgs> TestRemoved;

        void SaveAll();

        AbstractOrchestrationProject Project { get; }

        TestingScenario EditingTest { get; set; }
    }

    public enum TestVariableAssertType
    {
        Ignore,
        Equal,
        NotEqual,
        Less,
        Greater,
        Exists,
        DoesNotExist
    }

    /// <summary>
    /// Values differ from TestVariableAssertType: Equal is 0 here but 1 there, so convert between
    /// the two by name, not by number.
    /// </summary>
    public enum VariableValueCondition
    {
        Equal,
        NotEqual,
        Less,
        Greater
    }
}
