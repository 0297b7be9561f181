/*
 * Builds CodeDOM declarations for container types. The data class is a public class with one
 * private field and one public get/set property per contained type, a reflection-based ToString
 * override and any custom members. Non-abstract containers also get a data handler class. The
 * shared base class renders these declarations to C# source, reaching GetCodeTypeDeclaration and
 * GetHandlerCodeTypeDeclaration from its GetTypeCode path. The overrides that take a DefinedType
 * throw ArgumentException for anything that is not a ContainerType.
 */
using System;
using System.Collections.Generic;
using System.CodeDom;
using System.Reflection;

namespace JalteZa.Framework
{
    class ContainerTypeCodeGenerator : DefinedTypeCodeGenerator
    {
        public ContainerTypeCodeGenerator():base()
        {
            
        }

        protected override CodeTypeDeclaration GetHandlerCodeTypeDeclaration(DefinedType defType)
        {
            // With down-cast checks off, the generated CanConvertFrom returns false for every
            // type.
            return GetHandlerCodeTypeDeclaration(defType, false);
        }

        protected override CodeTypeDeclaration GetHandlerCodeTypeDeclaration(DefinedType defType, bool addDownCastConvertion)
        {
            if (!(defType is ContainerType))
                throw new ArgumentException("defType argument must be ContainerType");
            // Abstract containers get no handler, because the generated CreateNew would call
            // Activator.CreateInstance on a type that cannot be instantiated. Returning null makes
            // the base GenerateHandlerCode emit only a blank line for this type.
            if ((defType as ContainerType).IsAbstract)
            {
                return null;
            }
            return CreateHandlerDeclaration(defType, addDownCastConvertion);
        }

        protected override string[] HandlerBaseClasses
        {
            get
            {
                // These names are written verbatim into the handler's base list, so they must
                // resolve wherever the generated code is compiled.
                return new string[] { "AbstractDataHandler", "IMultipleValueDataHandler" };
            }
        }

        #region Overriden methods

        protected override CodeTypeDeclaration GetCodeTypeDeclaration(DefinedType defType)
        {
            if (!(defType is ContainerType))
                throw new ArgumentException("defType argument must be ContainerType");
            ContainerType contDef = defType as ContainerType;

            CodeTypeDeclaration type = new CodeTypeDeclaration();
            type.IsClass = true;
            // An abstract container becomes an abstract class, and GetHandlerCodeTypeDeclaration
            // skips its handler.
            if ((defType as ContainerType).IsAbstract)
                type.TypeAttributes |= TypeAttributes.Abstract;
            type.Name = contDef.DefinedTypeName;
            type.Attributes = MemberAttributes.Public;

            // A referenced superclass supplies its own type reference; otherwise its TypeName is
            // used as written, and a null or empty name adds no base type.
            if (contDef.SuperClass != null)
            {
                if (contDef.SuperClass is ReferencedType)
                    type.BaseTypes.Add((contDef.SuperClass as ReferencedType).
                        GetCodeTypeReference());
                else
                {
                    if (contDef.SuperClass.TypeName != null && contDef.SuperClass.TypeName.Length > 0)
                        type.BaseTypes.Add(new CodeTypeReference(contDef.SuperClass.TypeName));
                }
            }
            // Interfaces are added after the superclass, so any base class stays first in the base
            // list as C# requires.
            if (contDef.Interfaces != null)
            {
                foreach (ReferencedType intef in contDef.Interfaces)
                {
                    type.BaseTypes.Add(intef.GetCodeTypeReference());
                }
            }

            type.CustomAttributes = new CodeAttributeDeclarationCollection();
            // Serializable is added unless a declared attribute's name contains that word, for
            // example "Serializable" or "System.Serializable", so it is not declared twice.
            bool addSerializable = true;
            foreach (AttributeInstanceDefinition attr in contDef.Attributes)
            {
                if (attr.Name != null && attr.Name.Contains("Serializable"))
                    addSerializable = false;
            }
            if (addSerializable)
                type.CustomAttributes.Add(new CodeAttributeDeclaration("Serializable"));
            // CreateCustomAttributes returns null when there are no attributes, hence the null
            // check before AddRange.
            CodeAttributeDeclarationCollection attributes =
                GeneratorHelper.CreateCustomAttributes(contDef.Attributes);
            if (attributes != null)
                type.CustomAttributes.AddRange(attributes);

            // Fields are added in one pass and properties in a second, so the generated class
            // lists every field before any property.
            if (contDef.ContainedTypes != null && contDef.ContainedTypes.Length > 0)
            {
                foreach (TypeInstanceDefinition field in contDef.ContainedTypes)
                {
                    CodeMemberField memberField = GeneratorHelper.CreateField(field, MemberAttributes.Private);
                    type.Members.Add(memberField);
                }
            }

            if (contDef.ContainedTypes != null && contDef.ContainedTypes.Length > 0)
            {
                foreach (TypeInstanceDefinition contField in contDef.ContainedTypes)
                {
                    // Each accessor reads and writes the field named by contField.Field, the same
                    // name CreateField gave the backing field.
                    CodeMemberProperty memberProperty =
                        GeneratorHelper.CreateSimpleProperty(contField,
                        MemberAttributes.Public | MemberAttributes.Final, true, true, contField.Field);
                    // A single container-typed property gets an Editor attribute naming
                    // PropertyGridPropertyEditor as its UITypeEditor; arrays and non-container
                    // types keep the default editor.
                    if (!contField.IsArray && contField.TypeDef is ContainerType)
                    {
                        memberProperty.CustomAttributes.Add(
                            new CodeAttributeDeclaration(
                            "Editor", 
                            new CodeAttributeArgument(new CodeTypeOfExpression("PropertyGridPropertyEditor")),
                            new CodeAttributeArgument(new CodeTypeOfExpression("UITypeEditor"))
                            )
                            );
                    }
                    type.Members.Add(memberProperty);
                }
            }

            // ToString is emitted as raw source text, with tabs matching the class body
            // indentation. At run time it returns "Type: Name" followed by a "Prop: value" line
            // for each property marked IncludeInToString, but only when the class carries
            // CustomToStringAttribute; otherwise it falls back to base.ToString().
            string toString = Environment.NewLine;

            toString += "\t\tpublic override string ToString()" + Environment.NewLine;
            toString += "\t\t{" + Environment.NewLine;
            toString += "\t\t   Type type = this.GetType();" + Environment.NewLine;
            toString += "\t\t   object[] attrs = type.GetCustomAttributes(typeof(CustomToStringAttribute), true);" + Environment.NewLine;
            toString += "\t\t   if (attrs.Length > 0)" + Environment.NewLine;
            toString += "\t\t   {" + Environment.NewLine;
            toString += "\t\t       string tostring = \"Type: \" + type.Name;" + Environment.NewLine;
            toString += "\t\t       foreach (System.Reflection.PropertyInfo property in type.GetProperties())" + Environment.NewLine;
            toString += "\t\t           if (property.GetCustomAttributes(typeof(IncludeInToStringAttribute), true).Length > 0)" + Environment.NewLine;
            toString += "\t\t               tostring += System.Environment.NewLine + property.Name + \": \" + property.GetValue(this, null);" + Environment.NewLine;
            toString += "\t\t       return tostring;" + Environment.NewLine;
            toString += "\t\t   }" + Environment.NewLine;
            toString += "\t\t   else" + Environment.NewLine;
            toString += "\t\t       return base.ToString();" + Environment.NewLine;
            toString += "\t\t}" + Environment.NewLine;

            type.Members.Add(new CodeSnippetTypeMember(toString));

            // Custom members go in last; a null result means there are none.
            CodeTypeMember[] custMembers = contDef.GetCustomMembers();
            if (custMembers != null)
                type.Members.AddRange(custMembers);

            return type;
        }



        #endregion
    }



}
