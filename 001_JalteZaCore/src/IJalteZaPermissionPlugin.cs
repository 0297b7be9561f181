/*
 * Plugin that answers whether a given ToolPermission is allowed.
 */
using JalteZa.Core.Licensing;

namespace JalteZa.Core
{
    public interface IJalteZaPermissionPlugin
    {
        bool IsAllowed(ToolPermission permission);       
    }  
}
