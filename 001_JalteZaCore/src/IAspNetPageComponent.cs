namespace JalteZa.Core
{
    using JalteZa.Core.Models.Dialog;

    /// <summary>
    /// Component hosted by the composer form; each page life-cycle step is handed on to it.
    /// </summary>
    public interface IAspNetPageComponent : IMultiPathComponent, IOrchestrationComponent
    {
        void PreInit(ComposerForm page);
        void Init(ComposerForm page);
        void InitComplete(ComposerForm page);
        void Load(ComposerForm page);
        void LoadComplete(ComposerForm page);
        void PreRender(ComposerForm page);
        void PreRenderComplete(ComposerForm page);
        void Unload(ComposerForm page);
    }
}
