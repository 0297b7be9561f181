/*
 * Remote object that asks for a login with a message and a server IP and returns a flag.
 */
namespace JalteZa.Core
{
    public interface ITaskTrayRemoteObject
    {
        bool PromptLogin(string message, string serverIP);
    }
}
