using JalteZa.Core.Utilities;
using JalteZa.Framework;

namespace JalteZa.Components.Default
{
    /// <summary>
    /// Run when a project loads this library: registers the start and end components new models begin with.
    /// </summary>
    public class Init
    {
        public Init()
        {
            CommonTypes.GetInstance().Add(Constants.START_COMPONENT_TYPE, typeof(StartComponent));
            CommonTypes.GetInstance().Add(Constants.END_COMPONENT_TYPE, typeof(EndComponent));
        }
    }
}
