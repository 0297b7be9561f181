using System;

namespace JalteZa.Framework
{
    /// <summary>
    /// Writes the C# source of a defined type (its class or enum, and its data handler when
    /// asked), choosing the generator that fits the type.
    /// </summary>
    public static class DefinedTypeCodeGeneration
    {
        public static string GetTypeCode(DefinedType defType, bool includeHandlers, bool verifyByCompiling)
        {
            return GetTypeCode(defType, includeHandlers, verifyByCompiling, false);
        }

        /// <param name="addCastDownConvertion">lets a container's handler also accept the
        /// container types it derives from</param>
        public static string GetTypeCode(DefinedType defType, bool includeHandlers, bool verifyByCompiling, bool addCastDownConvertion)
        {
            if (defType == null) throw new ArgumentNullException("defType");
            DefinedTypeCodeGenerator generator;
            if (defType is ContainerType)
                generator = new ContainerTypeCodeGenerator();
            else if (defType is DefinedEnumType)
                generator = new DefinedEnumTypeCodeGenerator();
            else
                throw new CodeGenerationException("No code generator for " + defType.GetType().FullName);
            return generator.GetTypeCode(defType, true, includeHandlers, verifyByCompiling, addCastDownConvertion);
        }
    }
}
