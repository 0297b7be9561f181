/*
 * Thrown when generating or compile-checking type source fails, optionally wrapping the underlying
 * exception.
 */
using System;

namespace JalteZa.Framework
{
    public class CodeGenerationException:Exception
    {
        public CodeGenerationException(string message):base(message)
        {
            
        }

        public CodeGenerationException(string message, System.Exception exc):
            base(message, exc)
        {
            
        }

    }

}
