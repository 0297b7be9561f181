using System;
using System.CodeDom;
using System.ComponentModel;

using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;

namespace JalteZa.Core.Generators.Properties
{
	/// <summary>
	/// this class defines an output parameter for component generators.
	/// </summary>
	[Serializable]
	public class OutputParameter : AbstractProperty
	{
		/// <summary>
		/// The field starts as string, but PropertyTypeReferenceName keeps the base value "void"
		/// until ProperyType is assigned.
		/// </summary>
		private Type _type = typeof(string) ;

		private string _variableTypeVariableName = string.Empty;

		private Type _variableType = null;

		/// <summary>
		/// The text is emitted as code, so the default gives a field that starts as an empty string
		/// literal.
		/// </summary>
		private string _initialFieldExpression = "\"\"";

		/// <summary>
		/// creates an output parameter in the outputs category
		/// </summary>
		public OutputParameter()
		{
			PropertyCategory = "outputs";
		}

		/// <summary>
		/// gets or demands the _type attribute
		/// </summary>
		[TypeConverterAttribute(typeof(TypeListTypeConverter))]
		public override Type ProperyType
		{
			set 
			{ 
				_type = value;
				// FullName goes through ConvertToSystemType, which leaves full type names as they
				// are.
				PropertyTypeReferenceName = _type.FullName;
			}
			get { return _type; }
		}

		/// <summary>
		/// gets or demands the VariableTypeVariableName attribute
		/// </summary>
		public string VariableTypeVariableName
		{
			get { return _variableTypeVariableName; }
			set { _variableTypeVariableName = value; }
		}

		/// <summary>
		/// gets or demands the _variableType attribute
		/// </summary>
		public Type VariableType
		{
			get { return _variableType; }
			set { _variableType = value; }
		}

		/// <summary>
		/// gets or demands the InitialFieldExpression attribute
		/// </summary>
		public string InitialFieldExpression
		{
			get { return _initialFieldExpression; }
			set { _initialFieldExpression = value; }
		}

		#region validation abstracts
		
		/// <summary>
		/// no rules to validate - so we return an empty set of invalid reasons
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			return InvalidReason.EmptyInvalidReasons;
		}

		#endregion // validation abstracts

		#region serializable

		/// <summary>
		/// gets the serialization data
		/// </summary>
		/// <param name="stream"></param>
		public override void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
            base.ReadFromStream(stream);        
			// The base fields are read first, in the same order WriteToStream writes them.
			_type = (Type)stream.GetValue("type", typeof(Type));
			_variableTypeVariableName = stream.GetString("variableTypeVariableName");
			_variableType = (Type)stream.GetValue("_variableType", typeof(Type));
            this._initialFieldExpression = stream.GetString("initialFieldExpression");
		}

		/// <summary>
		/// sets the serialized data
		/// </summary>
		/// <param name="stream"></param>
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
            base.WriteToStream(stream);
			stream.AddValue("type", _type);
			stream.AddValue("variableTypeVariableName", _variableTypeVariableName);
			stream.AddValue("_variableType", _variableType);
			stream.AddValue("initialFieldExpression", this._initialFieldExpression);
		}

        /// <summary>
        /// builds a string type reference for the field and property
        /// </summary>
        new protected CodeTypeReference GetCodeTypeReference()
        {
            // This hides the base method, so outputs are always declared as string whatever
            // IsArray or ProperyType hold.
            CodeTypeReference propTypeRef = new CodeTypeReference(typeof(string));

            return propTypeRef;
        }
        #endregion Serializable
        
        #region Abstracts
        
		/// <summary>
		/// builds the CodeDOM field component of the property
		/// </summary>
		public override CodeMemberField GetFieldStatement()
		{
			CodeTypeReference output = GetCodeTypeReference();

            // The backing field is named with a leading underscore, for example "_Result" for a
            // property named Result.
            CodeMemberField codeMemberField =
				new CodeMemberField(output, "_" + PropertyName)
				{
					Attributes = MemberAttributes.Private,
					InitExpression = new CodeSnippetExpression(InitialFieldExpression)
				};

			return codeMemberField;
        }

        /// <summary>
        /// builds the CodeDOM property component of the property
        /// </summary>
        public override CodeMemberProperty GetPropertyStatement()
        {
            CodeMemberProperty output = new CodeMemberProperty();

            output.Name = PropertyName;

            output.Type = GetCodeTypeReference();

            output.Attributes = MemberAttributes.Final | MemberAttributes.Public;

            // get snippet
            output.GetStatements.Add(
                new CodeMethodReturnStatement(
                new CodeFieldReferenceExpression(new CodeThisReferenceExpression(), "_" + PropertyName)));

            // set snippet
            output.SetStatements.Add(
                new CodeAssignStatement(
                new CodeFieldReferenceExpression(new CodeThisReferenceExpression(), 
                "_" + PropertyName), new CodePropertySetValueReferenceExpression()));

            // tell the world we need to validate
            if (Rule == PropertyRule.Required)
                output.SetStatements.Add(new CodeSnippetStatement("IsValid(true);"));

            // add the category attribute which will help in sorting the properties for your generated component
            CodeAttributeDeclaration catattrib = new CodeAttributeDeclaration(
                "Category", new CodeAttributeArgument(new CodePrimitiveExpression(PropertyCategory)));
            output.CustomAttributes.Add(catattrib);

            // add the variabletypevariable editor attribute which will control how the property is managed in the designer -- helps choose what variables to use
            CodeAttributeDeclaration vtAttrib = new CodeAttributeDeclaration(
                "Editor", 
                new CodeAttributeArgument(new CodeTypeOfExpression("VariableTypeEditor")),
                new CodeAttributeArgument(new CodeTypeOfExpression("UITypeEditor"))
                );

            output.CustomAttributes.Add(vtAttrib);

            CodeAttributeDeclaration vtypeAttrib = null;

            // if variabletypevariablename is not set, use the property type reference
            if (VariableTypeVariableName == string.Empty)
            {
                vtypeAttrib = new CodeAttributeDeclaration(
                    "VariableType",
                    new CodeAttributeArgument(new CodeSnippetExpression("typeof(" + PropertyTypeReferenceName + ")")),
                    new CodeAttributeArgument(new CodePrimitiveExpression(IsArray)),
                    new CodeAttributeArgument(new CodePrimitiveExpression(true)));
            }
            else // otherwise use the variable type variable name
            {
                vtypeAttrib = new CodeAttributeDeclaration(
                    "VariableType",
                    new CodeAttributeArgument(new CodeSnippetExpression("\"" + VariableTypeVariableName + "\"")),
                    new CodeAttributeArgument(new CodePrimitiveExpression(IsArray)),
                    new CodeAttributeArgument(new CodePrimitiveExpression(true)));
            }

            // optional variabletype attribute, set with the property VariableType field
            if (VariableType != null)
            {
                vtypeAttrib = new CodeAttributeDeclaration(
                    "VariableType",
                    new CodeAttributeArgument(new CodeSnippetExpression("typeof(" + VariableType.ToString() + ")")),
                    new CodeAttributeArgument(new CodePrimitiveExpression(IsArray)),
                    new CodeAttributeArgument(new CodePrimitiveExpression(true)));
            }

            // This check is always true at this point, since one of the branches above always
            // assigns the attribute.
            if (vtypeAttrib != null)
                output.CustomAttributes.Add(vtypeAttrib);

            // add the StringNotEmptyRule metadata rule, which supports the initial design time validation
            output.CustomAttributes.Add(
                   new CodeAttributeDeclaration(
                       "JalteZa.Framework.StringNotEmptyRule",
                           new CodeAttributeArgument(
                       new CodePrimitiveExpression(output.Name + " must be supplied"))
                       ));


            return output;
        }

		/// <summary>
		/// generates the content of the Validate method
		/// </summary>
        public override CodeStatement GetRunValidationStatement()
        {
            // An empty snippet, so outputs add nothing to the generated validation code.
            return new CodeSnippetStatement();
        }
		
		/// <summary>
		/// output parameters have no content for the Run method
		/// </summary>
		public override CodeStatement GetRunStatement()
		{
			// Callers building the Run method must skip output parameters, or this throws.
			throw new NotSupportedException();
		}

        #endregion // Abstracts

    }
}
