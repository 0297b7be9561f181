/*
 * Multi-path workflow component that is started and finished per task ID and workflow ID, with
 * finishing done on a named path.
 */
namespace JalteZa.Core
{
    using JalteZa.Core.Data;

    public interface IWorkflowComponent : IMultiPathComponent, ILinkableComponent
    {
        void Start(string taskID, string workflowID, IData data);
        void Finish(string taskID, string workflowID, IData data, string path);
        string WebServiceName { get; set; }
    }
}
