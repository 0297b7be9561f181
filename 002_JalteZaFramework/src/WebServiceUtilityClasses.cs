/*
 * Simple data holders that describe web methods and their parameters, plus helpers that print
 * method signatures as text. WebMethodDescriptor pairs a URL and a method name with CLR-typed
 * WebParameter entries. WebMethod holds XML-qualified Parameter entries, added one at a time
 * through AddParameter. WebMethod maps schema array names such as ArrayOfX or XArray to X[] both
 * when it prints signatures and when it compares methods for equality.
 */
namespace JalteZa.Framework
{
    using System;
using System.Xml.Serialization;

    /// <summary>
    /// Pairs a parameter name with its CLR type; ShowSignature prints the type's short Name.
    /// </summary>
    public class WebParameter
    {
        public string Name;
        public Type ParameterType;

        public WebParameter(string ParameterName, Type ParameterType)
        {
            this.Name = ParameterName;
            this.ParameterType = ParameterType;
        }
    }

    /// <summary>
    /// Defines structure of web method signature.
    /// </summary>
    public class WebMethodDescriptor
    {
        string url;
        string methodName;
        WebParameter[] parameters;
        Type returnType;
        
        public Type ReturnType
        {
            get { return returnType; }
        }
        
        public string Url
        {
            get { return url; }
        }

        public WebParameter[] Parameters
        {
            get
            {
                return parameters;
            }
        }

        public string MethodName
        {
            get
            {
                return methodName;
            }
        }

        public WebMethodDescriptor(string Url, string MethodName, WebParameter[] Parameters, Type ReturnType)
        {
            this.url = Url;
            this.methodName = MethodName;
            this.parameters = Parameters;
            this.returnType = ReturnType;
        }

        /// <summary>
        /// Joins parameters with a comma and no space, and prints void for a null return type. For
        /// example, return type int, method Add and parameters int a and int b give Int32 Add(Int32
        /// a,Int32 b).
        /// </summary>
        public string ShowSignature()
        {
            string strParam = string.Empty;

            // A null parameter array prints as empty parentheses, while a null ParameterType in
            // any entry throws.
            if (Parameters != null)
            {
                for (int i = 0; i < Parameters.Length; i++)
                {
                    if (i != Parameters.Length - 1)
                    {
                        strParam += string.Format("{0} {1},", Parameters[i].ParameterType.Name, Parameters[i].Name);
                    }
                    else
                    {
                        strParam += string.Format("{0} {1}", Parameters[i].ParameterType.Name, Parameters[i].Name);
                    }
                }
            }

            return string.Format("{0} {1}({2})", ReturnType == null ? "void" : ReturnType.Name, MethodName, strParam);
        }
    }

    /// <summary>
    /// Holds an XML-qualified type name; by default the name is empty and the type is
    /// XmlQualifiedName.Empty.
    /// </summary>
    public class Parameter
    {
        public string Name = string.Empty;
        public System.Xml.XmlQualifiedName TypeName = System.Xml.XmlQualifiedName.Empty;

        public Parameter()
        {
        }

        public Parameter(string Name, System.Xml.XmlQualifiedName TypeName)
        {
            this.Name = Name;
            this.TypeName = TypeName;
        }
    }

    public class WebMethod
    {
        /// <summary>
        /// Null until the first AddParameter call. Order matters because Equals compares parameters
        /// position by position.
        /// </summary>
        private Parameter[] parameters;

        public Parameter[] Parameters
        {
            get
            {
                return this.parameters;
            }
        }

        /// <summary>
        /// MessageName, ServiceName and ReturnTypeName take no part in Equals or GetHashCode.
        /// </summary>
        public string MessageName = string.Empty;
        public string Name = string.Empty;
        public System.Xml.XmlQualifiedName ReturnTypeName = System.Xml.XmlQualifiedName.Empty;
        public string ServiceName = "";

        public WebMethod()
        {

        }

        public WebMethod(string Name)
        {
            this.Name = Name;
        }

        /// <summary>
        /// Grows the array by copying it into a new one that is one slot longer; duplicate
        /// parameters are kept in the order added.
        /// </summary>
        public void AddParameter(Parameter p)
        {
            if (this.parameters == null)
            {
                this.parameters = new Parameter[] { p };
            }
            else
            {
                Parameter[] p1 = new Parameter[this.parameters.Length + 1];
                Array.Copy(this.parameters, p1, this.parameters.Length);
                p1[p1.Length - 1] = p;
                this.parameters = p1;
            }
        }

        /// <summary>
        /// Tests only the prefix or suffix, so any name ending in Array counts. For example,
        /// ArrayOfString and StringArray both return true. A null name throws.
        /// </summary>
        public static bool IsArray(string TypeName)
        {
            bool isArray = false;

            //check to see if the TypeName is our custom array named "ArrayOf[Type]"
            if (TypeName.StartsWith("ArrayOf"))
            {
                isArray = true;
            }
            //check to see if the TypeName is an array of a .NET defined type like a string
            //or int. The TypeName appears as "[Type]Array"
            else if (TypeName.EndsWith("Array"))
            {
                isArray = true;
            }

            return isArray;
        }

        /// <summary>
        /// Strips the seven-character ArrayOf prefix or the five-character Array suffix and appends
        /// []. For example, ArrayOfString gives String[] and intArray gives int[]. The prefix is
        /// tested first, so ArrayOfIntArray gives IntArray[].
        /// </summary>
        public static string ConvertToArrayTypeAsNeeded(string TypeName)
        {
            if (TypeName.StartsWith("ArrayOf"))
            {
                return TypeName.Substring(7, TypeName.Length - 7) + "[]";
            }
            else if (TypeName.EndsWith("Array"))
            {
                return TypeName.Substring(0, TypeName.Length - 5) + "[]";
            }
            else
                return TypeName;
        }

        /// <summary>
        /// Prints schema type names with array names converted; an unset return type has an empty
        /// name, so the result then starts with a space.
        /// </summary>
        public string ShowSignature()
        {
            string strParam = string.Empty;

            if (Parameters != null)
            {
                for (int i = 0; i < Parameters.Length; i++)
                {
                    if (i != Parameters.Length - 1)
                    {
                        strParam += string.Format("{0} {1},", ConvertToArrayTypeAsNeeded(Parameters[i].TypeName.Name), Parameters[i].Name);
                    }
                    else
                    {
                        strParam += string.Format("{0} {1}", ConvertToArrayTypeAsNeeded(Parameters[i].TypeName.Name), Parameters[i].Name);
                    }
                }
            }

            return string.Format("{0} {1}({2})", ConvertToArrayTypeAsNeeded(ReturnTypeName.Name), Name, strParam);
        }

        /// <summary>
        /// Hash codes come from the method name, which Equals always compares, so equal methods
        /// hash alike in hash-based collections.
        /// </summary>
        public override int GetHashCode()
        {
            return Name == null ? 0 : Name.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Two methods are equal when their names match and their parameters agree in count,
            // order, name and converted local type name. The XML namespace of each type is
            // ignored, so ArrayOfString and StringArray in the same position match.
            if (obj is WebMethod)
            {
                WebMethod method = (WebMethod)obj;
                if (method.Name != Name) return false;
                // Now compare parameters
                if (method.Parameters == null && Parameters == null) return true;
                if (method.Parameters == null && Parameters != null || method.Parameters != null && Parameters == null) return false;
                if (method.Parameters.Length != Parameters.Length) return false;
                if (Parameters != null)
                {
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        Parameter m1p = parameters[i];
                        Parameter m2p = method.Parameters[i];

                        if (m1p.Name != m2p.Name)
                        {
                            return false;
                        }
                        if (ConvertToArrayTypeAsNeeded(m1p.TypeName.Name) != ConvertToArrayTypeAsNeeded(m2p.TypeName.Name))
                        {
                            return false;
                        }
                    }
                }

                return true;
            }
            // Anything that is not a WebMethod, including null, falls back to reference equality
            // and so is unequal.
            return base.Equals(obj);
        }
    }
}
