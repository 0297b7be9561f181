/*
 * Describes an input parameter and turns it into CodeDOM for a generated class: a private field, a
 * public property with its attributes, a validation statement and a run statement. InputParameter
 * wraps a primitive-typed value in VariableOrValueDataType, or in ArrayBuilderDataType for arrays.
 * StringParameter fixes the type to string and can switch to AsciiMergeDataType. CustomParameter
 * emits the declared type directly, with optional converter, editor and rule attributes. The
 * emitted pieces are linked by name: the field is "_" + PropertyName, the property is
 * PropertyName, and the run-time local is "__" + PropertyName. Settings are saved and loaded by
 * ObjectWriteStream and ObjectReadStream under named keys, and each subclass chains to its base
 * first.
 */
using System;
using System.Data;
using System.Text;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

using JalteZa.Framework;
using JalteZa.Framework.Translation;

using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;

namespace JalteZa.Core.Generators.Properties
{
	/// <summary>
	/// Default input parameter handles all primitive types.
	/// Default type is string.
	/// </summary>
	[Serializable()]	
	public class InputParameter : AbstractProperty
	{
		#region --- CTOR ---
		/// <summary>
		/// The "inputs" category is passed on to the Category attribute that every
		/// GetPropertyStatement below emits.
		/// </summary>
		public InputParameter()
		{
			base.PropertyCategory = "inputs";
		}
		#endregion

		#region --- public properties ---
		private bool _isVariableArray = false;
		/// <summary>
		/// Flags if this is a variable array. Has no effect unless IsArray is true
		/// </summary>
		public bool IsVariableArray
		{
			get
			{
				return _isVariableArray;
			}
			set
			{
				_isVariableArray = value;
			}
		}

		/// <summary>
		/// The initializer sets only the Type. PropertyTypeReferenceName is kept in step only
		/// through the setter below.
		/// </summary>
		private Type _propertyType = typeof(string);
		/// <summary>
		/// System type for this property
		/// </summary>
		[TypeConverter(typeof(TypeListTypeConverter))]
		public override Type ProperyType
		{
			get
			{
				return _propertyType;
			}
			set
			{
				_propertyType = value;
				// Keeps the name used for code generation and for stream loading in step with the
				// Type, e.g. typeof(int) gives "System.Int32".
				base.PropertyTypeReferenceName = _propertyType.ToString();
			}
		}

		private object _defaultValue = null;
		/// <summary>
		/// Default value for this property
		/// </summary>
		public object DefaultValue
		{
			get
			{
				return _defaultValue;
			}
			set
			{
				_defaultValue = value;
				// Re-validates after each assignment. RunValidation below holds the check that
				// compares this value's type against ProperyType.
				IsValid(true);
			}
		}

		private string _variableTypeName = string.Empty;
		/// <summary>
		/// Adjustment of ALL types supported to allow for variable 'variations'
		/// </summary>
		public string VariableTypeReferenceName
		{
			get
			{
				return _variableTypeName;
			}
			set
			{
				_variableTypeName = value;
			}
		}


		private string _customAttributeName = "";
		/// <summary>
		/// A custom attribute name eth-ATG
		/// </summary>
		public string CustomAttributeName
		{
			get
			{
				return _customAttributeName;
			}
			set
			{
				_customAttributeName = value;
			}
		}
		private string _customAttributeArgument = "";

		/// <summary>
		/// The attribute arguments of the custom attribute eth. ATGTypeToGet.string.DateToString
		/// </summary>
		public string CustomAttributeArgument
		{
			get
			{
				return _customAttributeArgument;
			}
			set
			{
				_customAttributeArgument = value;
			}
		}

		private AccessType _accessType = AccessType.GetSet;
		/// <summary>
		/// Specifies access type i.e wheter there are getters and/or setters or nothing
		/// </summary>
		public AccessType Access
		{
			get
			{
				return _accessType;
			}
			set
			{
				_accessType = value;
			}
		}
		#endregion		

		#region --- Validation handling ---
		protected override InvalidReason[] RunValidation()
		{
			// Types must match exactly, with no widening: a boxed int default against ProperyType
			// long is reported. A null default or a null type passes.
			if(_defaultValue != null && _propertyType != null && !_defaultValue.GetType().Equals(_propertyType))
				return new InvalidReason[]{new InvalidReasonTranslated(this,"DefaultValue data type and ProperyType value should be the same")};
			else
				return InvalidReason.EmptyInvalidReasons;
		}
		#endregion

		#region --- Stream implementation ---
		public override void ReadFromStream(ObjectReadStream stream)
		{
			// The base is read first because IsArray and PropertyTypeReferenceName, both used
			// below to resolve the default's type, come from it.
			base.ReadFromStream (stream);
			_variableTypeName = stream.GetString("variableTypeName");
			// Only the field is set here, so PropertyTypeReferenceName keeps whatever value the
			// base stream supplied.
			_propertyType = (Type)stream.GetValue("propertyType",typeof(Type));
			_isVariableArray = stream.GetBoolean("isVariableArray");
			
			// For arrays the element name gets "[]" appended, e.g. "System.Int32[]", so the stored
			// default is read back as an array.
			Type t ;
			if(!IsArray)
				t = Type.GetType(PropertyTypeReferenceName);
			else
				t = Type.GetType(PropertyTypeReferenceName+"[]");

			// When the name can't be resolved to a Type, the stored default is not read and
			// _defaultValue keeps its current value.
			if(t != null)
				_defaultValue = stream.GetValue("defaultValue",t);

			_customAttributeArgument = stream.GetString("customAttributeArgument");
			_customAttributeName = stream.GetString("customAttributeName");
			_accessType = (AccessType)stream.GetValue("accessType",typeof(AccessType));
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// The key names must match those that ReadFromStream asks for, or the values are lost
			// on reload.
			stream.AddValue("defaultValue",_defaultValue);
			stream.AddValue("propertyType",_propertyType);
			stream.AddValue("variableTypeName",_variableTypeName);
			stream.AddValue("isVariableArray",_isVariableArray);
			stream.AddValue("customAttributeArgument",_customAttributeArgument);
			stream.AddValue("customAttributeName",_customAttributeName);
			stream.AddValue("accessType",_accessType);
		}
		#endregion

		#region --- Code gen ---
		/// <summary>
		/// For a non-array "Count" of int with default 5, this yields a private
		/// VariableOrValueDataType _Count initialized with typeof(the GetCodeTypeReference type)
		/// and 5. For arrays, the wrapper is ArrayBuilderDataType and the typeof uses the plain
		/// element name.
		/// </summary>
		public override CodeMemberField GetFieldStatement()
		{
			CodeTypeReference fieldTypeRef = GetCodeTypeReference();
			CodeTypeReference memberType = new CodeTypeReference("VariableOrValueDataType");

			if(IsArray)
			{
				memberType = new CodeTypeReference("ArrayBuilderDataType");
				fieldTypeRef = new CodeTypeReference(PropertyTypeReferenceName);
			}

			CodeMemberField field = new CodeMemberField(
				memberType, "_" + PropertyName);
			field.Attributes = MemberAttributes.Private;
			
			// DefaultValue goes into a CodePrimitiveExpression, so it has to be a value that
			// expression can emit, such as a primitive or a string.
			if(DefaultValue != null)
				field.InitExpression = new CodeObjectCreateExpression(memberType,
					new CodeTypeOfExpression(fieldTypeRef),
					new CodePrimitiveExpression(DefaultValue));
			else
				field.InitExpression = new CodeObjectCreateExpression(memberType,
					new CodeTypeOfExpression(fieldTypeRef));
			
			
			return field;
		}

		/// <summary>
		/// The property's type matches the wrapper type chosen in GetFieldStatement, so the getter
		/// can return the "_" field unchanged.
		/// </summary>
		public override CodeMemberProperty GetPropertyStatement()
		{
			CodeMemberProperty prop = new CodeMemberProperty();
			prop.Name = this.PropertyName;
			prop.Type = new CodeTypeReference("VariableOrValueDataType");
			if(IsArray)
				prop.Type = new CodeTypeReference("ArrayBuilderDataType");
			
			prop.Attributes = MemberAttributes.Final | MemberAttributes.Public;
		
			// The accessors depend on Access. A value other than Get, Set or GetSet emits neither
			// accessor.
			if(Access == AccessType.Get || Access == AccessType.GetSet)
				prop.GetStatements.Add(new CodeMethodReturnStatement(
					new CodeFieldReferenceExpression(
					new CodeThisReferenceExpression(), "_"+PropertyName)));
			
			if(Access == AccessType.Set || Access == AccessType.GetSet)

			{
				prop.SetStatements.Add(
					new CodeAssignStatement(
					new CodeFieldReferenceExpression(
					new CodeThisReferenceExpression(),"_"+PropertyName),
					new CodePropertySetValueReferenceExpression()));
					
				// In the generated setter, the Required rule appends an IsValid(true) call after
				// the assignment.
				if(this.Rule == PropertyRule.Required)
					prop.SetStatements.Add(new CodeSnippetStatement("IsValid(true);"));
			}
			
			CodeAttributeDeclaration att;
			att = new CodeAttributeDeclaration("Category", 
				new CodeAttributeArgument(new CodePrimitiveExpression(PropertyCategory)));
			prop.CustomAttributes.Add(att);

			// The type is written as a "typeof(...)" snippet, so the name is inserted verbatim.
			// VariableTypeReferenceName, when set, replaces the property's own type name. The
			// second argument is IsArray and the third is false.
			if(VariableTypeReferenceName==string.Empty)
				att = new CodeAttributeDeclaration("VariableType", 
					new CodeAttributeArgument(new CodeSnippetExpression("typeof("+PropertyTypeReferenceName+")")),
					new CodeAttributeArgument(new CodePrimitiveExpression(IsArray)),
					new CodeAttributeArgument(new CodePrimitiveExpression(false)));
			else
				att = new CodeAttributeDeclaration("VariableType", 
					new CodeAttributeArgument(new CodeSnippetExpression("typeof("+VariableTypeReferenceName+")")),
					new CodeAttributeArgument(new CodePrimitiveExpression(IsArray)),
					new CodeAttributeArgument(new CodePrimitiveExpression(false)));
			
			prop.CustomAttributes.Add(att);

			// A custom attribute is added only when it has a name. Its argument is added only when
			// non-empty and is emitted verbatim as source text.
			if(CustomAttributeName != null && CustomAttributeName != "")
			{
				att = new CodeAttributeDeclaration(CustomAttributeName);
				if(CustomAttributeArgument != null && CustomAttributeArgument != "")
					att.Arguments.Add(new CodeAttributeArgument(new CodeSnippetExpression(CustomAttributeArgument)));
				prop.CustomAttributes.Add(att);
			}

			// Only a Required input parameter is marked not empty; the rule attribute
			// depends on IsArray.
			if(this.Rule == PropertyRule.Required && IsArray)
				prop.CustomAttributes.Add(
					new CodeAttributeDeclaration(
					"JalteZa.Core.Data.DataTypes.ArrayBuilderNotEmptyRuleAttribute", 
					new CodeAttributeArgument(
					new CodePrimitiveExpression(prop.Name+" must be supplied"))));
			else if(this.Rule == PropertyRule.Required)
				prop.CustomAttributes.Add(
					new CodeAttributeDeclaration(
					"JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute", 
					new CodeAttributeArgument(
					new CodePrimitiveExpression(prop.Name+" must be supplied"))));
			
			return prop;
		}
		/// <summary>
		/// Produces an empty statement, so no per-property check is generated here. Required inputs
		/// instead rely on the rule attributes added in GetPropertyStatement.
		/// </summary>
		public override CodeStatement GetRunValidationStatement()
		{
			return new CodeSnippetStatement();
		}
		/// <summary>
		/// Emits "__Name = (T)Name.GetValue(data)". The generated method must therefore have a
		/// variable named data in scope.
		/// </summary>
		public override CodeStatement GetRunStatement()
		{
			CodeTypeReference fieldTypeRef = GetCodeTypeReference();
			CodeExpression initExpression = null;

			initExpression = new CodeCastExpression(fieldTypeRef,
				new CodeSnippetExpression(PropertyName+".GetValue(data)"));

			// For PropertyName "Count" this declares a local named "__Count".
			return new CodeVariableDeclarationStatement(fieldTypeRef, "__"+this.PropertyName,initExpression);
		}
		#endregion
	}

	/// <summary>
	/// A parameter of System type 'String'. 
	/// Can be used as a regular string, or an ASCII merge parameter.
	/// Default behaviour is Access = GetSet and Is not an array variable
	/// </summary>
	public class StringParameter : InputParameter
	{
		#region --- public properties ---
		private bool _useASCIIMergeBuilder = false;

		/// <summary>
		/// `new` hides rather than overrides. Code that reaches this object through an
		/// InputParameter or AbstractProperty reference, such as the inherited ReadFromStream,
		/// still sees the base value.
		/// </summary>
		new public string PropertyTypeReferenceName
		{
			get
			{
				return "System.String";
			}
		}

		/// <summary>
		/// This also hides the base property, which InputParameter overrides. The inherited
		/// RunValidation still compares DefaultValue against the base _propertyType field.
		/// </summary>
		new public Type ProperyType
		{
			get
			{
				return typeof(string);
			}
		}

		public bool UseAsciiMergeBuilder
		{
			get
			{
				return _useASCIIMergeBuilder;
			}
			set
			{
				_useASCIIMergeBuilder = value;
			}
		}
		#endregion

		#region --- CTOR ---
		public StringParameter():base()
		{
			
		}
		#endregion

		#region --- Stream implementation ---
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			_useASCIIMergeBuilder = stream.GetBoolean("useASCIIBuilder");
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("useASCIIBuilder",_useASCIIMergeBuilder);
		}
		#endregion

		#region --- Code gen ---
		/// <summary>
		/// Unlike InputParameter, the wrapper here is built without a typeof argument. The ASCII
		/// merge flag swaps VariableOrValueDataType for AsciiMergeDataType.
		/// </summary>
		private CodeTypeReference GetFieldTypeRef()
		{
			CodeTypeReference fieldTypeRef = new CodeTypeReference("VariableOrValueDataType");

			if(UseAsciiMergeBuilder)
				fieldTypeRef = new CodeTypeReference("AsciiMergeDataType");
			
			return fieldTypeRef;
		}
		public override CodeMemberField GetFieldStatement()
		{
			CodeTypeReference fieldTypeRef = GetFieldTypeRef();

			CodeMemberField field = new CodeMemberField(
				fieldTypeRef, "_" + PropertyName);
			field.Attributes = MemberAttributes.Private;
			
			if(DefaultValue != null)
			{
				field.InitExpression = new CodeObjectCreateExpression(fieldTypeRef,
					new CodePrimitiveExpression(DefaultValue));
			}
			else
				field.InitExpression = new CodeObjectCreateExpression(fieldTypeRef);
			
			
			return field;
		}

		/// <summary>
		/// Both accessors are always emitted and Access is ignored. The getter and setter use the
		/// same "_" field that GetFieldStatement declares.
		/// </summary>
		public override CodeMemberProperty GetPropertyStatement()
		{
			CodeTypeReference fieldTypeRef = GetFieldTypeRef();

			CodeMemberProperty prop = new CodeMemberProperty();
			prop.Name = this.PropertyName;
			prop.Type = fieldTypeRef;
			prop.Attributes = MemberAttributes.Final | MemberAttributes.Public;

			prop.GetStatements.Add(new CodeMethodReturnStatement(
				new CodeFieldReferenceExpression(
				new CodeThisReferenceExpression(), "_"+this.PropertyName)));
			
			prop.SetStatements.Add(
				new CodeAssignStatement(
				new CodeFieldReferenceExpression(
				new CodeThisReferenceExpression(),"_"+this.PropertyName),
				new CodePropertySetValueReferenceExpression()));

			if(this.Rule == PropertyRule.Required)
				prop.SetStatements.Add(new CodeSnippetStatement("IsValid(true);"));

			CodeAttributeDeclaration att;
			att = new CodeAttributeDeclaration("Category", 
				new CodeAttributeArgument(new CodePrimitiveExpression(PropertyCategory)));
			prop.CustomAttributes.Add(att);

			

			// The VariableType attribute is left out in merge mode. When it is present, its third
			// argument is true, whereas InputParameter passes false.
			if(!UseAsciiMergeBuilder)
			{
				att = new CodeAttributeDeclaration("VariableType", 
					new CodeAttributeArgument(new CodeTypeOfExpression(PropertyTypeReferenceName)),
					new CodeAttributeArgument(new CodePrimitiveExpression(IsArray)),
					new CodeAttributeArgument(new CodePrimitiveExpression(true)));
				
				prop.CustomAttributes.Add(att);
			}

			
			
			return prop;
		}
		/// <summary>
		/// For "Title" without merge mode, this emits: if Title is null or "", add an InvalidReason
		/// "'Title' must be supplied" to list. The generated method must declare a variable named
		/// list.
		/// </summary>
		public override CodeStatement GetRunValidationStatement()
		{
			CodeConditionStatement cond = null;

			if(!UseAsciiMergeBuilder)
			{
				// In merge mode only null is reported, so an empty value passes.
				CodeSnippetExpression expr = new CodeSnippetExpression(PropertyName+" == null || "+PropertyName+"== \"\"");

				cond = new CodeConditionStatement(expr, 
					new CodeSnippetStatement("list.Add(new InvalidReason(this, \"'"+PropertyName+"' " + Translate.This("must be supplied") + "\"));"));
			}
			else
			{
				CodeSnippetExpression expr = new CodeSnippetExpression(PropertyName+" == null");
				
				cond = new CodeConditionStatement(expr, 
					new CodeSnippetStatement("list.Add(new InvalidReason(this, \"'"+PropertyName+"' " + Translate.This("must be supplied") + "\"));"));
			}

			return cond;
		}
		/// <summary>
		/// A merged value is assigned as it is returned by GetMergedData(data). The plain case
		/// casts the result of GetValue(data) to the field type.
		/// </summary>
		public override CodeStatement GetRunStatement()
		{
			CodeTypeReference fieldTypeRef = GetFieldTypeRef();
			CodeExpression initExpression = null;

			if(UseAsciiMergeBuilder)
				initExpression = new CodeSnippetExpression(PropertyName+".GetMergedData(data)");
			else
			{
				initExpression = new CodeCastExpression(fieldTypeRef,
					new CodeSnippetExpression(PropertyName+".GetValue(data)"));
			}

			return new CodeVariableDeclarationStatement(fieldTypeRef, "__"+this.PropertyName,initExpression);
		}
		#endregion
	}

	/// <summary>
	/// Creates a property.
	/// IsValid(true) is automatically called on set if rule is Required.
	/// Default behaviour is Access = GetSet and Is not an array variable
	/// </summary>
	public class CustomParameter : InputParameter
	{
		#region --- public properties ---
		/// <summary>
		/// When true, this wraps the value in VariableOrValueDataType instead of using the declared
		/// type. GetFieldTypeRef and the Required rule choice below both depend on it.
		/// </summary>
		private bool _useVariableOrValueDataType = false;
		public bool UseVariableOrValueDataType
		{
			get
			{
				return _useVariableOrValueDataType;
			}
			set
			{
				_useVariableOrValueDataType = value;
			}
		}

		/// <summary>
		/// When non-empty, this source text is used verbatim as the field initializer and replaces
		/// the constructor call.
		/// </summary>
		private string _fieldInitExpression = string.Empty;
		public string FieldInitExpression
		{
			get
			{
				return _fieldInitExpression;
			}
			set
			{
				_fieldInitExpression = value;
			}
		}

		/// <summary>
		/// The TypeConverter attribute is emitted only when this name is non-empty.
		/// </summary>
		private string _typeConverterRefName = string.Empty;
		public string TypeConverterRefName
		{
			get
			{
				return _typeConverterRefName;
			}
			set
			{
				_typeConverterRefName = value;
			}
		}
		private string _editorTypeRefName = string.Empty;
		/// <summary>
		/// When non-empty, this name is emitted as an Editor attribute with UITypeEditor as the
		/// base type.
		/// </summary>
		public string EditorTypeRefName
		{
			get
			{
				return _editorTypeRefName;
			}
			set
			{
				_editorTypeRefName = value;
			}
		}

		/// <summary>
		/// When set, this name is emitted as a quoted string literal in the VariableType attribute
		/// instead of a typeof.
		/// </summary>
		private string _variableTypeVariableName = "";
		public string VariableTypeVariableName
		{
			get
			{
				return _variableTypeVariableName;
			}
			set
			{
				_variableTypeVariableName = value;
			}
		}		
		#endregion

		#region --- Stream implementation ---
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			_useVariableOrValueDataType = stream.GetBoolean("useVariableOrValueDataType");
			_fieldInitExpression = stream.GetString("fieldInitExpression");
			_typeConverterRefName = stream.GetString("typeConverterRefName");
			_editorTypeRefName = stream.GetString("editorTypeRefName");
			_variableTypeVariableName = stream.GetString("variableTypeVariableName");
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("useVariableOrValueDataType",_useVariableOrValueDataType);	
			stream.AddValue("fieldInitExpression",_fieldInitExpression);	
			stream.AddValue("typeConverterRefName",_typeConverterRefName);	
			stream.AddValue("editorTypeRefName",_editorTypeRefName);	
			stream.AddValue("variableTypeVariableName",_variableTypeVariableName);	
		}
		#endregion

		#region --- CTOR ---
		public CustomParameter():base()
		{
			
		}
		#endregion

		#region --- Code gen ---
		/// <summary>
		/// "System.Int32" gives System.Int32, or System.Int32[] when IsArray is set, which uses
		/// rank 1.
		/// </summary>
		private CodeTypeReference GetFieldTypeRef()
		{
			CodeTypeReference fieldTypeRef;
			
			if(!IsArray)
				fieldTypeRef = new CodeTypeReference(PropertyTypeReferenceName);
			else
				fieldTypeRef = new CodeTypeReference(PropertyTypeReferenceName, 1);
			
			// The wrapper flag overrides both the declared type and the array rank.
			if(UseVariableOrValueDataType)
				fieldTypeRef = new CodeTypeReference("VariableOrValueDataType");

			return fieldTypeRef;
		}
		/// <summary>
		/// Returns null, so no "__" local is generated for custom parameters.
		/// </summary>
		public override CodeStatement GetRunStatement()
		{
			return null;
		}

		public override CodeMemberField GetFieldStatement()
		{
			CodeTypeReference fieldTypeRef = GetFieldTypeRef();
			
			CodeMemberField field = new CodeMemberField(
				fieldTypeRef, "_" + PropertyName);
			field.Attributes = MemberAttributes.Private;
			
			// The initializer is chosen in this order: FieldInitExpression first, then a
			// constructor given DefaultValue, then a parameterless constructor.
			if(_fieldInitExpression == string.Empty)
			{
				if(DefaultValue != null)
				{
					field.InitExpression = new CodeObjectCreateExpression(fieldTypeRef,
						new CodePrimitiveExpression(DefaultValue));
				}
				else
					field.InitExpression = new CodeObjectCreateExpression(fieldTypeRef);
			}
			else
				field.InitExpression = new CodeSnippetExpression(_fieldInitExpression);

			
			return field;
		}

		public override CodeMemberProperty GetPropertyStatement()
		{
			CodeTypeReference fieldTypeRef = GetFieldTypeRef();

			CodeMemberProperty prop = new CodeMemberProperty();
			prop.Name = this.PropertyName;
			prop.Type = fieldTypeRef;
			prop.Attributes = MemberAttributes.Final | MemberAttributes.Public;

			if(Access == AccessType.Get || Access == AccessType.GetSet)
				prop.GetStatements.Add(new CodeMethodReturnStatement(
					new CodeFieldReferenceExpression(
					new CodeThisReferenceExpression(), "_"+this.PropertyName)));
			
			if(Access == AccessType.Set || Access == AccessType.GetSet)
			{
				prop.SetStatements.Add(
					new CodeAssignStatement(
					new CodeFieldReferenceExpression(
					new CodeThisReferenceExpression(),"_"+this.PropertyName),
					new CodePropertySetValueReferenceExpression()));
					
				if(this.Rule == PropertyRule.Required)

					prop.SetStatements.Add(new CodeSnippetStatement("IsValid(true);"));
			}
			
			CodeAttributeDeclaration att;
			att = new CodeAttributeDeclaration("Category", 
				new CodeAttributeArgument(new CodePrimitiveExpression(PropertyCategory)));
			prop.CustomAttributes.Add(att);

			att = null;
			
			// Each later check overwrites att, so at most one VariableType attribute is emitted.
			// VariableTypeVariableName wins over VariableTypeReferenceName, which wins over the
			// wrapper flag. The first form uses IsArray and the other two use IsVariableArray.
			if(this.UseVariableOrValueDataType)
				att = new CodeAttributeDeclaration("VariableType", 
					new CodeAttributeArgument(new CodeTypeOfExpression(PropertyTypeReferenceName)),
					new CodeAttributeArgument(new CodePrimitiveExpression(IsArray)),
					new CodeAttributeArgument(new CodePrimitiveExpression(true)));

			if(this.VariableTypeReferenceName != string.Empty)
				att = new CodeAttributeDeclaration("VariableType", 
					new CodeAttributeArgument(new CodeTypeOfExpression(VariableTypeReferenceName)),
					new CodeAttributeArgument(new CodePrimitiveExpression(this.IsVariableArray)),
					new CodeAttributeArgument(new CodePrimitiveExpression(true)));

			if(this.VariableTypeVariableName != string.Empty)
				att = new CodeAttributeDeclaration("VariableType", 
					new CodeAttributeArgument(new CodeSnippetExpression("\""+VariableTypeVariableName+"\"")),
					new CodeAttributeArgument(new CodePrimitiveExpression(this.IsVariableArray)),
					new CodeAttributeArgument(new CodePrimitiveExpression(true)));

			if(att!=null)
				prop.CustomAttributes.Add(att);
			
			att = null;
			if(_typeConverterRefName != string.Empty)
				att = new CodeAttributeDeclaration("TypeConverter", 
					new CodeAttributeArgument(new CodeTypeOfExpression(this._typeConverterRefName)));

			if(att != null)
				prop.CustomAttributes.Add(att);

			att = null;
			if(_editorTypeRefName != string.Empty)
			{
				att = new CodeAttributeDeclaration("Editor", 
					new CodeAttributeArgument(new CodeTypeOfExpression(this._editorTypeRefName)),
					new CodeAttributeArgument(new CodeTypeOfExpression("UITypeEditor")));
			}

			if(att != null)
				prop.CustomAttributes.Add(att);
			
			att = null;
			// Unlike InputParameter, the argument snippet is always attached to a named custom
			// attribute, and its text is inserted verbatim.
			if(CustomAttributeName != string.Empty)										
				att = new CodeAttributeDeclaration(CustomAttributeName, new CodeAttributeArgument(new CodeSnippetExpression(CustomAttributeArgument)));

			if(att != null)
				prop.CustomAttributes.Add(att);
			

			// Picks the rule attribute for a Required parameter. The wrapper type gets
			// VariableOrValueNotEmptyRuleAttribute, a non-array string gets StringNotEmptyRule,
			// and anything else gets NullValueRule. The message is translated at generation time,
			// e.g. "Path must be supplied".
			if(this.Rule == PropertyRule.Required)
			{
				string message = prop.Name + " " + Translate.This("must be supplied");
				
				if(UseVariableOrValueDataType)
					prop.CustomAttributes.Add(
						new CodeAttributeDeclaration(
						"JalteZa.Core.Data.DataTypes.VariableOrValueNotEmptyRuleAttribute", 
						new CodeAttributeArgument(
						new CodePrimitiveExpression(message))));
				
				else if(this.ProperyType==typeof(string) && !this.IsArray)
					prop.CustomAttributes.Add(
					new CodeAttributeDeclaration(
					"JalteZa.Framework.StringNotEmptyRule", 
					new CodeAttributeArgument(
					new CodePrimitiveExpression(message))));
				
				else
					prop.CustomAttributes.Add(
					new CodeAttributeDeclaration(
					"JalteZa.Framework.NullValueRule", 
					new CodeAttributeArgument(
					new CodePrimitiveExpression(message))));

			}
			
			return prop;
		}
		/// <summary>
		/// Produces an empty statement. Required checks come only from the rule attributes emitted
		/// in GetPropertyStatement.
		/// </summary>
		public override CodeStatement GetRunValidationStatement()
		{
			return new CodeSnippetStatement();
		}
		#endregion
	}
}
