/*
 * Turns the CodeDom types of an imported web service into C# source text. GenerateProxyClass finds
 * the class deriving from SoapHttpClientProtocol and trims it to the methods marked as SOAP
 * document or RPC operations. It tags those methods with a log-trace attribute and can rebase the
 * class on the WSE 3 client protocol. It then writes that class, together with every SoapHeader
 * class, inside an optional namespace with the definition's using directives.
 * GenerateProxyAndTypes appends a second block to that proxy text, holding the code for the
 * definition's own defined types.
 */
namespace JalteZa.Framework
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using Microsoft.CSharp;
    using System.IO;

    public class WebserviceProxyGeneration
    {
        /// <summary>
        /// Generates proxy for webservice without any specified types.
        /// </summary>
        public string GenerateProxy(WebserviceProxyDefinition WebserviceProxyDef, string Namespace)
        {
            return GenerateProxyClass(WebserviceProxyDef, Namespace, false);
        }

        /// <summary>
        /// Generates webservice proxy which is based on Web Service Enhancements 3.0.
        /// </summary>
        public string GenerateWSEProxy(WebserviceProxyDefinition WebserviceProxyDef, string Namespace)
        {
            return GenerateProxyClass(WebserviceProxyDef, Namespace, true);
        }

        /// <summary>
        /// Returns the first class whose base list names SoapHttpClientProtocol, or null when there
        /// is none.
        /// </summary>
        private CodeTypeDeclaration FindProxyClass(CodeTypeDeclarationCollection types)
        {
            CodeTypeDeclaration[] classes = FindClasses(types, "System.Web.Services.Protocols.SoapHttpClientProtocol");
            if (classes.Length > 0) return classes[0];
            return null;
        }

        /// <summary>
        /// Compares the full base type name as written in the CodeDom, so a class whose base is
        /// written under a shorter name is not matched.
        /// </summary>
        private CodeTypeDeclaration[] FindClasses(CodeTypeDeclarationCollection types, string baseTypeName)
        {
            List<CodeTypeDeclaration> bounds = new List<CodeTypeDeclaration>();
            foreach (CodeTypeDeclaration ct in types)
            {
                foreach (CodeTypeReference type in ct.BaseTypes)
                {
                    if (type.BaseType == baseTypeName)
                    {
                        bounds.Add(ct);
                    }
                }
            }
            return bounds.ToArray();
        }

        private string GenerateProxyClass(WebserviceProxyDefinition WebserviceProxyDef, string Namespace, bool useWSE3)
        {
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            IndentedTextWriter itw = new IndentedTextWriter(sw);
            CSharpCodeProvider prov = new CSharpCodeProvider();

            // A null or blank namespace writes the types without a namespace block, and the same
            // test below skips the matching closing brace.
            if (Namespace != null && Namespace.Trim().Length > 0)
            {
                itw.WriteLine("namespace " + Namespace);
                itw.WriteLine("{");
            }

            itw.Indent = 1;
            itw.WriteLine();

            // Using directives are written inside the namespace block when there is one.
            foreach (string ns in WebserviceProxyDef.UsedNamespaces) itw.WriteLine("using {0};", ns);

            CodeTypeDeclaration cls = FindProxyClass(WebserviceProxyDef.ProxyCodeTypes);

            if (cls != null)
            {
                // The first base type is taken as the protocol base, and it is saved so the shared
                // CodeDom can be put back after writing.
                string originalBaseType = cls.BaseTypes[0].BaseType;
                if (useWSE3) cls.BaseTypes[0].BaseType = "Microsoft.Web.Services3.WebServicesClientProtocol";
                
                CodeTypeMemberCollection oldMembers = new CodeTypeMemberCollection();
                CodeTypeMemberCollection newMembers = new CodeTypeMemberCollection();

                foreach (CodeTypeMember member in cls.Members)
                {
                    // Only ordinary methods are sorted; constructors and all other members stay in
                    // the class.
                    if (member is CodeMemberMethod && !(member is CodeConstructor))
                    {
                        bool oldMethod = false;
                        foreach (CodeAttributeDeclaration atr in member.CustomAttributes)
                        {
                            if (atr.Name == "System.Web.Services.Protocols.SoapDocumentMethodAttribute" ||
                                 atr.Name == "System.Web.Services.Protocols.SoapRpcMethodAttribute")
                            {
                                oldMethod = true;
                                break;
                            }
                        }

                        // Methods without a SOAP method attribute are removed from the shared
                        // class and never put back, so later calls and other users of
                        // ProxyCodeTypes no longer see them.
                        if (!oldMethod) oldMembers.Add(member);
                        else newMembers.Add(member);
                    }
                }

                foreach (CodeMemberMethod m in oldMembers)
                    cls.Members.Remove(m);

                // The same declaration instance is added to every kept method so that it can be
                // removed again by reference after writing.
                CodeAttributeDeclaration logTrace = new CodeAttributeDeclaration("JalteZa.Framework.LogTraceExtensionAttribute");
                foreach (CodeMemberMethod m in newMembers)
                    m.CustomAttributes.Add(logTrace);

                prov.GenerateCodeFromType(cls, itw, null);

                // Removing the attribute and restoring the base type leaves the class as it was,
                // apart from the removed methods.
                foreach (CodeMemberMethod m in newMembers)
                    m.CustomAttributes.Remove(logTrace);

                cls.BaseTypes[0].BaseType = originalBaseType;
            }

            // Header classes are written whether or not a proxy class was found.
            CodeTypeDeclaration[] headers = FindClasses(WebserviceProxyDef.ProxyCodeTypes, "System.Web.Services.Protocols.SoapHeader");
            foreach (CodeTypeDeclaration ct in headers)
            {
                prov.GenerateCodeFromType(ct, itw, null);
            }

            itw.Indent = 0;
            itw.WriteLine();

            if (Namespace != null && Namespace.Trim().Length > 0)
            {
                itw.WriteLine("}");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Generates proxy whith types and array definitions.
        /// </summary>
        public string GenerateProxyAndTypes(WebserviceProxyDefinition WebserviceProxyDef, string Namespace)
        {
            // Handlers are included by default.
            return GenerateProxyAndTypes(WebserviceProxyDef, Namespace, true);
        }

        public string GenerateProxyAndTypes(WebserviceProxyDefinition WebserviceProxyDef, string Namespace, bool includeHandlers)
        {
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            // The proxy block comes first, followed by a separate block in the same namespace for
            // the defined types.
            sw.WriteLine(this.GenerateProxy(WebserviceProxyDef, Namespace));

            if (Namespace != null && Namespace.Trim().Length > 0)
            {
                sw.WriteLine("namespace " + Namespace);
                sw.WriteLine("{");
            }

            foreach (string usingns in WebserviceProxyDef.UsedNamespaces)
                sw.WriteLine("\tusing {0};", usingns);

            // Type code is appended straight to sb, which the StringWriter also writes into, so
            // the code follows the using lines in order. Only DefinedType entries produce code,
            // and container types pass an extra true to GetTypeCode.
            foreach (ParserType t in WebserviceProxyDef.ProxyDefinedTypes)
            {                
                if (t is DefinedType)
                {
                    if (t is ContainerType)
                        sb.Append(DefinedTypeCodeGeneration.GetTypeCode(t as DefinedType, includeHandlers, false, true));
                    else
                        sb.Append(DefinedTypeCodeGeneration.GetTypeCode(t as DefinedType, includeHandlers, false));                        
                }
            }

            // Namespaces
            if (Namespace != null && Namespace.Trim().Length > 0)
            {
                sw.WriteLine("}");
            }
            return sb.ToString();
        }
    }
}
