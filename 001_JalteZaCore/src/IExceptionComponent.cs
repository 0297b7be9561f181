/*
 * Linkable component that builds an Exception from data and reports whether exception triggers are
 * avoided.
 */
using System;
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface IExceptionComponent : ILinkableComponent
    {
        Exception GetException(IData data);
        bool AvoidExceptionTriggers { get; }
    }
}
