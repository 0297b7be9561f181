/*
 * Builds a CodeDOM enum declaration for a DefinedEnumType, with one field per defined value and
 * the attributes of the type and of each value carried over. The handler declaration comes from
 * the base class's CreateHandlerDeclaration. Both declaration methods reject any other DefinedType
 * with ArgumentException.
 */
using System;
using System.CodeDom;

namespace JalteZa.Framework
{
    /// <summary>
    /// Writes a DefinedEnumType as a C# enum, plus its data handler.
    /// </summary>
    class DefinedEnumTypeCodeGenerator : DefinedTypeCodeGenerator
    {
        public DefinedEnumTypeCodeGenerator() : base()
        {
        }

        protected override string[] HandlerBaseClasses
        {
            get
            {
                // A new array is built on every call, so a caller that changes it does not alter
                // later results.
                return new string[] { "AbstractDataHandler", "IMultipleValueDataHandler" };
            }
        }

        protected override CodeTypeDeclaration GetCodeTypeDeclaration(DefinedType defType)
        {
            if (!(defType is DefinedEnumType))
                throw new ArgumentException("defType argument must be DefinedEnumType");
            DefinedEnumType enumDef = defType as DefinedEnumType;

            // The declaration is named after EnumName, and each field below uses that same name as
            // its type.
            CodeTypeDeclaration type = new CodeTypeDeclaration(enumDef.EnumName);
            type.IsEnum = true;
            type.Attributes = MemberAttributes.Public;
            // CreateCustomAttributes can return null, so it is checked before AddRange.
            CodeAttributeDeclarationCollection attributes =
                GeneratorHelper.CreateCustomAttributes(enumDef.Attributes);
            if (attributes != null)
                type.CustomAttributes.AddRange(attributes);

            foreach (DefinedEnumValue value in enumDef.Values)
            {
                // Fields get no initializer, so the generated C# enum numbers its members by their
                // order in Values, from 0.
                CodeMemberField field = new CodeMemberField(enumDef.EnumName, value.Name);
                CodeAttributeDeclarationCollection valueAttributes =
                    GeneratorHelper.CreateCustomAttributes(value.Attributes);
                if (valueAttributes != null)
                    field.CustomAttributes.AddRange(valueAttributes);
                type.Members.Add(field);
            }
            return type;
        }

        protected override CodeTypeDeclaration GetHandlerCodeTypeDeclaration(DefinedType defType)
        {
            // The single-argument form builds the handler without the cast-down conversion.
            return GetHandlerCodeTypeDeclaration(defType, false);
        }

        protected override CodeTypeDeclaration GetHandlerCodeTypeDeclaration(DefinedType defType, bool addCastDownConvertion)
        {
            if (!(defType is DefinedEnumType))
                throw new ArgumentException("defType argument must be DefinedEnumType");
            return CreateHandlerDeclaration(defType, addCastDownConvertion);
        }
    }
}
