/*
 * Plugin that receives an action type with string data; it has the same signature as the abortable
 * plugin but is a separate type.
 */
namespace JalteZa.Core
{
    public interface IJalteZaEventPlugin
    {
        void ProcessEvent(JalteZaActionType actionType, string data);       
    }
}
