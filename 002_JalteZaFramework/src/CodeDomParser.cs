/*
 * Converts CodeDOM type declarations into the framework's own type model: a class becomes a
 * ContainerType and an enum becomes a DefinedEnumType. Public fields and properties of a class
 * become TypeInstanceDefinition entries, and each member type and base type goes through
 * ParseTypeReference, which strips one array rank and recurses into generic arguments. Attribute
 * arguments are turned back into C# source text with the C# code provider. Input outside the
 * supported shapes raises ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.CodeDom;

namespace JalteZa.Framework
{
    public class CodeDomParser
    {
        public static ContainerType ParseClass(CodeTypeDeclaration codeTypeDeclaration)
        {
            // The kind check runs before anything is built, so a struct, interface or enum
            // declaration yields no partial result.
            if (!codeTypeDeclaration.IsClass) throw new ArgumentException("codeTypeDeclaration must represent a class");
                ContainerType cls = new ContainerType();
                cls.DefinedTypeName = codeTypeDeclaration.Name;
                foreach (CodeAttributeDeclaration cad in codeTypeDeclaration.CustomAttributes) cls.AddAttribute(ParseAttribute(cad));
                // Only members whose access bits equal the Public pattern are kept; fields and
                // properties both end up in AddProperty, while methods, events and nested types
                // are skipped.
                foreach (CodeTypeMember ctm in codeTypeDeclaration.Members)
                    if ((ctm.Attributes & MemberAttributes.Public) == MemberAttributes.Public) {
                    if (ctm is CodeMemberField) cls.AddProperty(ParseField(ctm as CodeMemberField));
                    else if (ctm is CodeMemberProperty) cls.AddProperty(ParseProperty(ctm as CodeMemberProperty));
                }
            // CodeDOM keeps the base class and interfaces in one list, so the first entry is taken
            // as SuperClass and every later entry goes into Interfaces; when the list is empty
            // both stay unset. The isArray results of these calls are not used.
            if (codeTypeDeclaration.BaseTypes.Count > 0)
            {
                bool isArray = false;
                cls.SuperClass = ParseTypeReference(codeTypeDeclaration.BaseTypes[0], out isArray);
                List<ReferencedType> intfaces = new List<ReferencedType>();
                for (int i = 1; i < codeTypeDeclaration.BaseTypes.Count; i++)
                {
                    intfaces.Add(ParseTypeReference(codeTypeDeclaration.BaseTypes[i], out isArray));
                }
                cls.Interfaces = intfaces.ToArray();
            }
            // Abstractness is read from the Abstract flag inside TypeAttributes, not from
            // MemberAttributes.
            cls.IsAbstract = (codeTypeDeclaration.TypeAttributes & System.Reflection.TypeAttributes.Abstract) == System.Reflection.TypeAttributes.Abstract;
            return cls;
        }

        public static DefinedEnumType ParseEnum(CodeTypeDeclaration codeTypeDeclaration)
        {
            if (!codeTypeDeclaration.IsEnum) throw new ArgumentException("codeTypeDeclaration must represent an enum");
            DefinedEnumType enm = new DefinedEnumType();
            enm.EnumName = codeTypeDeclaration.Name;
            foreach (CodeAttributeDeclaration cad in codeTypeDeclaration.CustomAttributes) enm.AddAttribute(ParseAttribute(cad));
            // Every member of an enum declaration must be a field; any other member kind aborts
            // the whole parse. Only each value's name and attributes are carried over, not its
            // initializer.
            foreach (CodeTypeMember ctm in codeTypeDeclaration.Members)
            {
                if(ctm is CodeMemberField) enm.AddEnumValue(ParseEnumValue(ctm as CodeMemberField));
                else throw new ArgumentException("All CodeTypeMember of an enum type must be CodeMemberField");
            }
            return enm;
        }

        private static DefinedEnumValue ParseEnumValue(CodeMemberField codeMemberField)
        {
            DefinedEnumValue eval = new DefinedEnumValue(codeMemberField.Name);
            foreach (CodeAttributeDeclaration cad in codeMemberField.CustomAttributes) eval.AddAttribute(ParseAttribute(cad));
            return eval;
        }

        private static TypeInstanceDefinition ParseField(CodeMemberField codeMemberField)
        {
            TypeInstanceDefinition tid = new TypeInstanceDefinition();
            tid.Name = codeMemberField.Name;
            bool isArray = false;
            tid.TypeDef = ParseTypeReference(codeMemberField.Type, out isArray);
            tid.IsArray = isArray;
            foreach (CodeAttributeDeclaration cad in codeMemberField.CustomAttributes) tid.AddAttribute(ParseAttribute(cad));
            return tid;
        }

        private static TypeInstanceDefinition ParseProperty(CodeMemberProperty codeMemberProperty)
        {
            TypeInstanceDefinition tid = new TypeInstanceDefinition();
            tid.Name = codeMemberProperty.Name;
            bool isArray = false;
            tid.TypeDef = ParseTypeReference(codeMemberProperty.Type, out isArray);
            tid.IsArray = isArray;
            foreach (CodeAttributeDeclaration cad in codeMemberProperty.CustomAttributes) tid.AddAttribute(ParseAttribute(cad));
            return tid;
        }

        /// <summary>
        /// Reports through isArray whether the reference has one array rank, and returns the
        /// element type in that case. Example: a List`1 reference with one int argument has
        /// BaseType "System.Collections.Generic.List`1"; the name is cut at the backtick and the
        /// argument is parsed recursively, with its own array flag stored beside it.
        /// </summary>
        public static ReferencedType ParseTypeReference(CodeTypeReference codeTypeReference, out bool isArray)
        {
            if (codeTypeReference.ArrayRank == 0) isArray = false;
            else
            {
                isArray = true;
                // Rank above 1 means a multidimensional array and an element type that is itself
                // an array means a jagged one; both are rejected.
                if(codeTypeReference.ArrayRank > 1) throw new ArgumentException("Multidimentional arrays not supported in JalteZa");
                if(codeTypeReference.ArrayElementType.ArrayRank > 0) throw new ArgumentException("Jagged arrays not supported in JalteZa");
                codeTypeReference = codeTypeReference.ArrayElementType;
            }
            if(codeTypeReference.TypeArguments.Count > 0)
            {
                int i = codeTypeReference.BaseType.IndexOf("`");
                if(i == -1)throw new ArgumentException("Invalid Generic type BaseType property string fomatting. char ` was not found");
                ReferencedType rt = new ReferencedType(codeTypeReference.BaseType.Substring(0, i));
                foreach(CodeTypeReference codeRef in codeTypeReference.TypeArguments)
                {
                    bool isTypeArray = false;
                    ReferencedType refTypeArg = ParseTypeReference(codeRef, out isTypeArray);
                    rt.GenericArguments.Add(new ReferencedTypeGenericArgument(refTypeArg, isTypeArray));
                }
                return rt;
            }
            else
            {
                return new ReferencedType(codeTypeReference.BaseType);
            }
        }

        private static AttributeInstanceDefinition ParseAttribute(CodeAttributeDeclaration codeAttributeDeclaration)
        {
            AttributeInstanceDefinition aid = new AttributeInstanceDefinition();
            aid.Name = codeAttributeDeclaration.Name;
            List<string> args = new List<string>();
            foreach (CodeAttributeArgument arg in codeAttributeDeclaration.Arguments)
            {
                // Unnamed arguments are stored as bare expression text and named ones as "Name =
                // expression"; for example, a named argument Order with the primitive value 2
                // becomes "Order = 2".
                if (string.IsNullOrEmpty(arg.Name)) args.Add(GenerateCode(arg.Value));
                else args.Add(arg.Name + " = " + GenerateCode(arg.Value));
            }
            aid.Args = args.ToArray();
            return aid;
        }

        private static string GenerateCode(CodeExpression codeExpression)
        {
            // A new provider and writer are created for each expression, and null options make the
            // generator use its defaults.
            Microsoft.CSharp.CSharpCodeProvider csProvider = new Microsoft.CSharp.CSharpCodeProvider();
            System.IO.StringWriter writer = new System.IO.StringWriter();
            csProvider.GenerateCodeFromExpression(codeExpression, writer, null);
            return writer.ToString();
        }

    }
}
