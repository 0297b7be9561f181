/*
 * Turns a DefinedType into C# source through CodeDOM. Subclasses supply the data type declaration
 * and the handler declaration; this base renders them with one shared CSharpCodeProvider and
 * options, concatenates the text and can compile it in memory as a check. GetTypeCode is the entry
 * point, and GenerateCode and GenerateHandlerCode each wrap rendering failures in
 * CodeGenerationException. The Create helpers build the handler members: a DataType property
 * returning typeof the type, a CreateNew factory, and a CanConvertFrom check that can accept a
 * container's superclasses.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.IO;

namespace JalteZa.Framework
{
    abstract class DefinedTypeCodeGenerator
    {
        /// <summary>
        /// Base type names added, in order, to every generated handler class.
        /// </summary>
        protected abstract string[] HandlerBaseClasses { get; }

        /// <summary>
        /// Created once in the constructor and reused both for rendering and for compile checks.
        /// </summary>
        protected CSharpCodeProvider codeProvider = null;
        protected CodeGeneratorOptions codeOpts = null;

        public DefinedTypeCodeGenerator()
        {
            codeProvider = new CSharpCodeProvider();
            codeOpts = new CodeGeneratorOptions();
        }

        public string GetTypeCode(DefinedType defType, bool includeDataType,
            bool includeHandlers, bool verifyByCompiling)
        {
            // Defaults to no down-cast conversion in the generated CanConvertFrom.
            return GetTypeCode(defType, includeDataType, includeHandlers, verifyByCompiling, false);
        }

        public string GetTypeCode(DefinedType defType, bool includeDataType,
            bool includeHandlers, bool verifyByCompiling, bool addCastDownConvertion)
        {
            // Data type code comes first, then handler code. With both include flags false the
            // result is an empty string, which is still compiled if verification is requested.
            string code = "";
            if (includeDataType)
            {
                code += GenerateCode(defType);
            }
            if (includeHandlers)
            {
                code += GenerateHandlerCode(defType, addCastDownConvertion);
            }
            if (verifyByCompiling)
            {
                // VerifyCode compiles this text by itself with no referenced assemblies added, so
                // it must compile on its own. The compiler's error list is dropped and only this
                // message is thrown.
                if (!VerifyCode(code))
                {
                    throw new CodeGenerationException("Compilation of generated code is failed");
                }
            }
            return code;
        }

        protected abstract CodeTypeDeclaration GetCodeTypeDeclaration(DefinedType defType);

        protected abstract CodeTypeDeclaration GetHandlerCodeTypeDeclaration(DefinedType defType);

        protected abstract CodeTypeDeclaration GetHandlerCodeTypeDeclaration(DefinedType defType,
            bool addCastDownConvertion);

        /// <summary>
        /// Lowercases the first letter and adds an underscore prefix, e.g. "Name" gives "_name".
        /// propName must be non-empty, because propName[0] throws on an empty string.
        /// </summary>
        protected virtual string GetFieldNameByPropName(string propName)
        {
            return "_" + Char.ToLower(propName[0]) + propName.Substring(1, propName.Length - 1);
        }

        protected string GenerateCode(DefinedType defType)
        {
            StringWriter sw = null;
            string res = null;
            try
            {
                sw = new StringWriter();
                // One indent level plus a leading newline make each rendered type start on its own
                // line, so outputs from separate calls can be concatenated.
                IndentedTextWriter tw = new IndentedTextWriter(sw);
                tw.Indent = 1;
                tw.WriteLine();

                CodeTypeDeclaration type = GetCodeTypeDeclaration(defType);
                codeProvider.GenerateCodeFromType(type, tw, codeOpts);

                res = sw.ToString();

            }
            catch (Exception exc)
            {
                // Any exception, including one thrown by a subclass's declaration builder, is
                // wrapped here.
                throw new CodeGenerationException("Failed to generate type code", exc);
            }
            finally
            {
                // The writer is closed only after its text has been copied into res.
                if (sw != null)
                {
                    sw.Close();
                }
            }
            return res;
        }

        protected string GenerateHandlerCode(DefinedType defType)
        {
            return GenerateHandlerCode(defType, false);
        }

        protected string GenerateHandlerCode(DefinedType defType, bool addDownCastConvertion)
        {
            StringWriter sw = null;
            string res = null;
            try
            {
                sw = new StringWriter();
                IndentedTextWriter tw = new IndentedTextWriter(sw);
                tw.Indent = 1;
                tw.WriteLine();

                // A null declaration, as for an abstract container, is not an error; the output is
                // then just the leading newline.
                CodeTypeDeclaration type = GetHandlerCodeTypeDeclaration(defType, addDownCastConvertion);
                if (type != null)
                {
                    codeProvider.GenerateCodeFromType(type, tw, codeOpts);
                }

                res = sw.ToString();

            }
            catch (Exception exc)
            {
                throw new CodeGenerationException("Failed to generate handler code", exc);
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
            return res;
        }

        protected bool VerifyCode(string code)
        {
            CompilerParameters compilePars = new CompilerParameters();
            // Nothing is written to disk. Only HasErrors decides the result, so warnings alone do
            // not fail verification.
            compilePars.GenerateInMemory = true;
            CompilerResults res = codeProvider.CompileAssemblyFromSource(compilePars, code);
            return !res.Errors.HasErrors;
        }

        protected CodeMemberProperty CreateDataTypeProp(DefinedType defType)
        {
            CodeMemberProperty property = new CodeMemberProperty();

            property.Name = "DataType";
            // Marked Override, so each handler base class must declare an overridable DataType for
            // the generated code to compile.
            property.Attributes = MemberAttributes.Public | MemberAttributes.Override;
            property.Type = new CodeTypeReference("System.Type");
            property.HasGet = true;
            property.HasSet = false;

            // Uses defType.TypeName as written, e.g. a type named Person yields typeof(Person).
            CodeMethodReturnStatement memRetStat = new CodeMethodReturnStatement(
                new CodeTypeOfExpression(defType.TypeName));
            property.GetStatements.Add(memRetStat);

            return property;
        }


        protected CodeMemberMethod CreateCanConvertFromMethod(DefinedType defType)
        {
            return CreateCanConvertFromMethod(defType, false);
        }

        protected CodeMemberMethod CreateCanConvertFromMethod(DefinedType defType, bool addDownCastConvertion)
        {
            CodeMemberMethod method = new CodeMemberMethod();
            method.Name = "CanConvertFrom";
            // Family maps to protected, matching the override the handler base classes are
            // expected to declare.
            method.Attributes = MemberAttributes.Family | MemberAttributes.Override;
            method.ReturnType = new CodeTypeReference("System.Boolean");

            method.Parameters.Add(new CodeParameterDeclarationExpression("System.Type", "t"));

            // Emits one equality check per ancestor, walking SuperClass until it reaches null or a
            // non-container. For example, Manager : Employee : Person, all containers, yields
            // checks for Employee and then Person, each returning true. A referenced base class
            // ends the walk without a check.
            if (addDownCastConvertion && defType is ContainerType)
            {
                ParserType superClass = (defType as ContainerType).SuperClass;
                while (superClass != null && superClass is ContainerType)
                {
                    // Snippet statements are emitted verbatim, so the tabs here set the generated
                    // indentation.
                    method.Statements.Add(new CodeSnippetStatement(
                        String.Format("\t\tif (t.Equals(typeof({0})))", superClass.TypeName)));
                    method.Statements.Add(new CodeSnippetStatement("\t\t\treturn true;"));
                    superClass = (superClass as ContainerType).SuperClass;
                }
            }
            // Any type not matched above, including the type itself, makes the generated method
            // return false.
            CodeMethodReturnStatement returnStat = new CodeMethodReturnStatement(new CodePrimitiveExpression(false));

            method.Statements.Add(returnStat);

            return method;
        }

        /// <summary>The data handler class of a defined type: its DataType, CreateNew and CanConvertFrom.</summary>
        protected CodeTypeDeclaration CreateHandlerDeclaration(DefinedType defType, bool addDownCastConvertion)
        {
            // The handler is named after the type, e.g. Person gives PersonDataHandler.
            CodeTypeDeclaration contDataHandler = new CodeTypeDeclaration();
            contDataHandler.IsClass = true;
            contDataHandler.Name = defType.TypeName + "DataHandler";
            contDataHandler.Attributes = MemberAttributes.Public;
            foreach (string handlerBase in HandlerBaseClasses)
                contDataHandler.BaseTypes.Add(new CodeTypeReference(handlerBase));

            contDataHandler.Members.Add(CreateDataTypeProp(defType));
            // Enum types take the enum branch of CreateNew; every other type uses Activator.
            contDataHandler.Members.Add(CreateCreateNewMethod(defType is DefinedEnumType));
            contDataHandler.Members.Add(CreateCanConvertFromMethod(defType, addDownCastConvertion));

            return contDataHandler;
        }

        protected CodeMemberMethod CreateCreateNewMethod(bool isEnum)
        {
            CodeMemberMethod method = new CodeMemberMethod();
            method.Name = "CreateNew";
            method.Attributes = MemberAttributes.Public | MemberAttributes.Override;
            method.ReturnType = new CodeTypeReference("System.Object");

            method.Parameters.Add(new CodeParameterDeclarationExpression("System.Boolean", "array"));

            // For the array case, the generated code calls Array.CreateInstance(this.DataType, 0),
            // which returns an empty array of the data type rather than a single value.
            CodeMethodReferenceExpression methodRef = new CodeMethodReferenceExpression(
                new CodeTypeReferenceExpression(
                "System.Array"), "CreateInstance");
            CodeMethodInvokeExpression createArrayInst =
                new CodeMethodInvokeExpression(
                    methodRef,
                    new CodeFieldReferenceExpression(
                        new CodeThisReferenceExpression(),
                        "DataType"),
                    new CodePrimitiveExpression(0));

            CodeMethodInvokeExpression getValueInst = null;
            // For an enum, the generated code returns Enum.GetValues(DataType).GetValue(0), the
            // first element of that array. An enum with no members would throw
            // IndexOutOfRangeException at run time.
            if (isEnum)
            {
                methodRef = new CodeMethodReferenceExpression(
                    new CodeTypeReferenceExpression(
                    "System.Enum"), "GetValues");
                CodeMethodInvokeExpression getEnumValues =
                    new CodeMethodInvokeExpression(
                        methodRef,
                        new CodeFieldReferenceExpression(
                            new CodeThisReferenceExpression(),
                            "DataType"
                            )
                    );

                getValueInst = new CodeMethodInvokeExpression(getEnumValues,
                    "GetValue", new CodePrimitiveExpression(0));
            }
            else
            {
                // For any other type, the generated code calls Activator.CreateInstance(DataType),
                // which needs a public parameterless constructor at run time.
                methodRef = new CodeMethodReferenceExpression(
                    new CodeTypeReferenceExpression(
                    "System.Activator"), "CreateInstance");
                getValueInst =
                    new CodeMethodInvokeExpression(
                        methodRef,
                        new CodeFieldReferenceExpression(
                            new CodeThisReferenceExpression(),
                            "DataType")
                    );
            }

            // The generated body is: if (array) return the empty array; else return the single new
            // value.
            CodeConditionStatement ifArrayStatement = new CodeConditionStatement(
                new CodeVariableReferenceExpression("array"),
                    new CodeStatement[] { new CodeMethodReturnStatement(createArrayInst) },
                    new CodeStatement[] { new CodeMethodReturnStatement(getValueInst) }
                );

            method.Statements.Add(ifArrayStatement);

            return method;
        }
    }
}
