// Stand-in for NVelocity (template engine): the log system types.
namespace NVelocity.Runtime.Log
{
    /// <summary>Receives the engine's log messages.</summary>
    public interface LogSystem
    {
        void Init(object runtimeServices);
        void LogVelocityMessage(int level, string message);
    }

    /// <summary>A log system that drops every message.</summary>
    public class NullLogSystem : LogSystem
    {
        public void Init(object runtimeServices)
        {
        }

        public void LogVelocityMessage(int level, string message)
        {
        }
    }
}
