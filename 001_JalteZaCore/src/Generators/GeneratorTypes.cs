/*
 * Lists the kinds of generated component and where a template is loaded from.
 */
using System;

namespace JalteZa.Core.Generators
{
    public enum ComponentType
    {
        MultiPathProcessComponent,
        SinglePathProcessComponent
    }

    [Serializable]
    public enum TemplateSourceType
    {
        Resource,
        FileSystem
    }
}
