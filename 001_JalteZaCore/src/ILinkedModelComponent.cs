/*
 * Single-path component that builds start instructions from the parent data and later receives
 * both the parent and child data through ReturnFromLinkedModel.
 */
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;

namespace JalteZa.Core
{
    public interface ILinkedModelComponent : ISinglePathComponent, ILinkableComponent
    {
        LinkedModelComponentInstructions GetStartInstructions(IData parentData);
        void ReturnFromLinkedModel(IData parentData, IData childData);
    }
}
