/*
 * Describes one piece of generated code: its full name, its dependencies, its source text, and
 * which TypeCodeHandlerType kind it is.
 */
using System;

namespace JalteZa.Core
{
    public enum TypeCodeHandlerType { Component, DataType, Helper, Other }

    public interface ITypeCodeHandler
    {
        string FullName { get; }
        string[] Dependencies { get; }

        string GetCode();

        TypeCodeHandlerType Type { get; }
    }
}
