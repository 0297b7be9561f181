/*
 * Static CodeDOM building blocks shared by the type generators: fields, field-backed properties
 * and attribute declarations, each buildable from a TypeInstanceDefinition or from loose names and
 * flags. A field and its property are linked only through the field name passed to both, so
 * callers must pass the same name, as ContainerTypeCodeGenerator does with
 * TypeInstanceDefinition.Field. Attribute arguments are inserted as raw source snippets.
 */
using System;
using System.CodeDom;

namespace JalteZa.Framework
{
    internal  class GeneratorHelper
    {
        public static CodeMemberField CreateField(string typeName, string fldName,
            MemberAttributes accessLevel, bool isArray,
            AttributeInstanceDefinition[] attributes)
        {
            // Convenience overload that gives non-array fields no initializer.
            return CreateField(typeName, fldName, accessLevel, isArray, attributes, false, null);
        }

        public static CodeMemberField CreateField(TypeInstanceDefinition field,
            MemberAttributes accessLevel)
        {
            CodeMemberField memberField = null;
            CodeTypeReference type = null;

            // A referenced type supplies its own type reference; any other type is referenced by
            // its TypeName as written.
            if (field.TypeDef is ReferencedType)
                type = (field.TypeDef as ReferencedType).GetCodeTypeReference();
            else
                type = new CodeTypeReference(field.TypeDef.TypeName);

            // Array fields always start as an empty array of the element type (new T[0]), whatever
            // Initialize says, so the generated property starts out non-null.
            if (field.IsArray)
            {
                memberField = new CodeMemberField(new CodeTypeReference(type, 1), field.Field);
                memberField.InitExpression = new CodeArrayCreateExpression(type, 0);
            }
            else
            {
                memberField = new CodeMemberField(
                    type, field.Field);
                // Initialized container fields get a new T() with no arguments. Other types take
                // InitValue as a literal, e.g. 5 renders as 5 and "abc" as "abc"; a null InitValue
                // leaves the field at its default.
                if (field.Initialize)
                {
                    if (field.TypeDef is ContainerType)
                    {
                        memberField.InitExpression =
                            new CodeObjectCreateExpression(type, new CodeExpression[] { });
                    }
                    else
                    {
                        if (field.InitValue != null)
                            memberField.InitExpression = new CodePrimitiveExpression(
                                field.InitValue);
                    }

                }
            }
            memberField.Attributes = accessLevel;
            // The field's attribute collection is replaced only when the definition lists
            // attributes.
            if(field.FieldAttributes != null && field.FieldAttributes.Length > 0)
                memberField.CustomAttributes = CreateCustomAttributes(
                    field.FieldAttributes);
            return memberField;
        }

        public static CodeMemberField CreateField(string typeName, string fldName,
            MemberAttributes accessLevel, bool isArray,
            AttributeInstanceDefinition[] attributes, bool initialize, object initvalue)
        {
            CodeMemberField memberField = null;
            if (isArray)
            {
                // Same array rule as the TypeInstanceDefinition overload: the field starts as a
                // zero-length array.
                memberField = new CodeMemberField(new CodeTypeReference(typeName, 1), fldName);
                memberField.InitExpression = new CodeArrayCreateExpression(typeName, 0);
            }
            else
            {
                memberField = new CodeMemberField(
                    typeName, fldName);
                // A non-array field gets an initializer only when initialize is set and initvalue
                // is non-null.
                if (initialize)
                    if (initvalue != null)
                        memberField.InitExpression = new CodePrimitiveExpression(
                            initvalue);
            }

            memberField.Attributes = accessLevel;
            memberField.CustomAttributes = CreateCustomAttributes(attributes);
            return memberField;
        }

        public static CodeMemberProperty CreateSimpleProperty(TypeInstanceDefinition property,
            MemberAttributes accessLevel,
            bool hasGet, bool hasSet, string fieldName)
        {
            CodeMemberProperty memberProperty = new CodeMemberProperty();
            CodeTypeReference codeType = null;

            // Type resolution matches CreateField; for an array, the property type becomes a
            // rank-1 array of this type.
            if (property.TypeDef is ReferencedType)
                codeType = (property.TypeDef as ReferencedType).GetCodeTypeReference();
            else
                codeType = new CodeTypeReference(property.TypeDef.TypeName);

            // The property takes its name from property.Name, while the backing field name comes
            // from the separate fieldName argument.
            memberProperty.Name = property.Name;
            memberProperty.Attributes = accessLevel;
            memberProperty.Type = property.IsArray ? new CodeTypeReference(codeType, 1) : codeType;
            memberProperty.CustomAttributes = CreateCustomAttributes(property.Attributes);
            memberProperty.HasGet = hasGet;
            memberProperty.HasSet = hasSet;
            // For fieldName "age" this yields get { return this.age; } and set { this.age = value;
            // }. A field of that name must exist in the generated class for the code to compile.
            if (hasGet)
            {
                CodeMethodReturnStatement memRetStat = new CodeMethodReturnStatement(
                    new CodeFieldReferenceExpression(
                        new CodeThisReferenceExpression(), fieldName));
                memberProperty.GetStatements.Add(memRetStat);
            }
            if (hasSet)
            {
                CodeAssignStatement memAssign = new CodeAssignStatement(
                    new CodeFieldReferenceExpression(
                        new CodeThisReferenceExpression(), fieldName),
                    new CodePropertySetValueReferenceExpression()
                );
                memberProperty.SetStatements.Add(memAssign);
            }
            return memberProperty;
        }

        public static CodeMemberProperty CreateSimpleProperty(string typeName,
            string propName, string fieldName, MemberAttributes accessLevel,
            bool hasGet, bool hasSet, bool isArray, AttributeInstanceDefinition[] attributes)
        {
            CodeMemberProperty memberProperty = new CodeMemberProperty();
            memberProperty.Name = propName;
            memberProperty.Attributes = accessLevel;
            // This overload builds the type reference from the name string alone, with no
            // ReferencedType lookup.
            memberProperty.Type = isArray ? new CodeTypeReference(typeName, 1) : new CodeTypeReference(typeName);
            memberProperty.CustomAttributes = CreateCustomAttributes(attributes);
            memberProperty.HasGet = hasGet;
            memberProperty.HasSet = hasSet;
            if (hasGet)
            {
                CodeMethodReturnStatement memRetStat = new CodeMethodReturnStatement(
                    new CodeFieldReferenceExpression(
                        new CodeThisReferenceExpression(), fieldName));
                memberProperty.GetStatements.Add(memRetStat);
            }
            if (hasSet)
            {
                CodeAssignStatement memAssign = new CodeAssignStatement(
                    new CodeFieldReferenceExpression(
                        new CodeThisReferenceExpression(), fieldName),
                    new CodePropertySetValueReferenceExpression()
                );
                memberProperty.SetStatements.Add(memAssign);
            }
            return memberProperty;
        }

        /// <summary>
        /// Returns null rather than an empty collection when there are no attributes, so callers
        /// must check before using the result. Each argument string is emitted verbatim as a
        /// positional argument; for example, Name "Description" with Args { "\"x\"", "3" } renders
        /// [Description("x", 3)].
        /// </summary>
        public static CodeAttributeDeclarationCollection CreateCustomAttributes(AttributeInstanceDefinition[] attributes)
        {
            CodeAttributeDeclarationCollection codeAttributes = null;
            if (attributes != null && attributes.Length > 0)
            {
                codeAttributes = new CodeAttributeDeclarationCollection();
                foreach (AttributeInstanceDefinition attr in attributes)
                {
                    CodeAttributeDeclaration codeAttributeDecl = new CodeAttributeDeclaration(attr.Name);
                    if (attr.Args != null && attr.Args.Length > 0)
                    {
                        foreach (string arg in attr.Args)
                        {
                            CodeAttributeArgument codeArg = new CodeAttributeArgument(
                                new CodeSnippetExpression(arg));
                            codeAttributeDecl.Arguments.Add(codeArg);
                        }
                    }
                    codeAttributes.Add(codeAttributeDecl);
                }
            }
            return codeAttributes;
        }
    }
}
