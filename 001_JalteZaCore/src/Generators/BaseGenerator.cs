using System;
using System.Collections;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO;
using System.Text;
using JalteZa.Core.Generators.Properties;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;
using JalteZa.Framework;

namespace JalteZa.Core.Generators
{
    /// <summary>
    /// This is the base class for most service component generators
    /// </summary>
    public abstract class BaseGenerator : IStorable
    {
        #region enums, events, delegates

        #endregion //enums, events, delegates

        #region constructors, destructors

        /// <summary>
        /// generic constructor
        /// </summary>
        public BaseGenerator()
        {
            // This leaves DynDataTypeRefName at its empty-string default.
            _dynDataType = null;
        }

        /// <summary>
        /// data type constructor
        /// </summary>
        /// <param name="dataType">the data type used in the sequence</param>
        public BaseGenerator(Type dataType)
        {
            // The setter also records the type's name, and it throws on null because it calls
            // ToString on the value.
            DynDataType = dataType;
        }

        /// <summary>
        /// data type constructor
        /// </summary>
        /// <param name="dataTypeName">the full system name for the dynamic
        /// data type used in the sequence</param>
        public BaseGenerator(string dataTypeName)
        {
            // Only the name is stored; DynDataType stays null until a type is assigned.
            _dynDataTypeRefName = dataTypeName;
        }
        #endregion //constructors, destructors

        #region fields (and accessors)

		private string _className = "";
		
		/// <summary>
		/// gets or demands the ClassName attribute
		/// </summary>
		public string ClassName
		{
			get { return _className; }
			set { _className = value; }
		}

		private string _namespaceName = "";

		/// <summary>
		/// gets or demands the NamespaceName attribute
		/// </summary>
		public string NamespaceName
		{
			get { return _namespaceName; }
			set { _namespaceName = value; }
		}

		private string _componentCategory = "";

		/// <summary>
		/// gets or demands the Component Category
		/// </summary>
		public string ComponentCategory
		{
			get { return _componentCategory; }
			set { _componentCategory = value; }
		}

		private Type _dynDataType = null;

		/// <summary>
		/// gets or demands the type of data a component uses
		/// </summary>
		public Type DynDataType
		{
			get { return _dynDataType; }
			set 
			{ 
				_dynDataType = value;
				// The name stays in step with the type only through this setter; assigning
				// DynDataTypeRefName directly can make the two differ.
				_dynDataTypeRefName = value.ToString();
			}
		}

		private string _dynDataTypeRefName = "";

		/// <summary>
		/// gets or demands the name of the dynamic Data Type
		/// </summary>
		public string DynDataTypeRefName
		{
			get { return _dynDataTypeRefName; }
			set { _dynDataTypeRefName = value; }
		}

               
		/// <summary>
		/// Gets array of all properties
		/// </summary>
        [Browsable(false)]
		public AbstractProperty[] Properties
		{
			// Inputs come before outputs, and a fresh array is built on each read, so changing it
			// does not change the parameter collections.
			get 
			{ 
				ArrayList l = new ArrayList();

				// Null collections are skipped, so this never throws, even after a read has stored
				// null.
				if ((_inputProperties != null) && (_inputProperties.Length > 0))
				{
                    l.AddRange(_inputProperties);
				}
				
				if ((_outputProperties != null) && (_outputProperties.Length > 0))
				{
					l.AddRange(_outputProperties);
				}

				if (l.Count > 0)
				{
					return (AbstractProperty[]) l.ToArray(typeof(AbstractProperty));
				}
				else
				{
					// An empty array rather than null, so callers can loop without a check.
					return new AbstractProperty[]{};
				}

			}
		}

		private InputParameter[] _inputProperties = new InputParameter[]{};

		/// <summary>
		/// gets or demands the InputParameter collection
		/// </summary>
        [Editor(typeof(ArrayEditor), typeof(UITypeEditor))]
		public InputParameter[] InputProperties
		{
			get { return _inputProperties; }
			set { _inputProperties = value; }
		}

		private OutputParameter[] _outputProperties = new OutputParameter[]{};

		/// <summary>
		/// gets or demands the OutputParameter collection
		/// </summary>
        [Editor(typeof(ArrayEditor), typeof(UITypeEditor))]
		public OutputParameter[] OutputProperties
		{
			get { return _outputProperties; }
			set { _outputProperties = value; }
		}
		
		private string[] _using =  new string[]{};
		
		/// <summary>
		/// gets or demands the names of the namespaces to import
		/// </summary>
		public string[] Using
		{
			get { return _using; }
			set { _using = value; }
		}

		#endregion // fields (and accessors)

		#region generators

		/// <summary>
		/// generates the code
		/// </summary>
		public string Generate()
		{
			// build the class graph
			CodeCompileUnit compileUnit = BuildClassGraph();
		
			// generate code
			return GenerateCode(compileUnit);
		}

		/// <summary>
		/// builds the class graph
		/// </summary>
		protected CodeCompileUnit BuildClassGraph()
		{
			// create the starting point
			CodeCompileUnit compileUnit = new CodeCompileUnit();

			// create namespace
			CodeNamespace coreNamespace = GetNamespace();

			// add namespace
			compileUnit.Namespaces.Add(coreNamespace);

			// add required imports to the namespace
			foreach(string importName in Using)
			{
				// These imports are added after the fixed set from GetNamespace, so a duplicate
				// name here shows up twice in the output.
				coreNamespace.Imports.Add(new CodeNamespaceImport(importName));
			}

			// create class declaration
			CodeTypeDeclaration classDeclaration = GetTypeDeclaration();

			// add class to the namespace
			coreNamespace.Types.Add(classDeclaration);

			//return graph
			return compileUnit;
		}

        /// <summary>
        /// when needed or called generates the core namespace for your component
        /// </summary>
        public virtual CodeNamespace GetNamespace()
        {
            // Override this to change the standard imports; BuildClassGraph adds the Using entries
            // to whatever namespace this returns.
            return new CodeNamespace(NamespaceName)
            {
                Imports = 
                {
                   new CodeNamespaceImport("System"),
                   new CodeNamespaceImport("JalteZa.Core"),
                   new CodeNamespaceImport("JalteZa.Core.Data"),
                   new CodeNamespaceImport("JalteZa.Framework"),
                   new CodeNamespaceImport("JalteZa.Core.Data.DataTypes"),
                   new CodeNamespaceImport("System.ComponentModel"),
                   new CodeNamespaceImport("JalteZa.Core.Data.TypeEditors"),
                   new CodeNamespaceImport("System.Drawing.Design")
                }
            };
        }

		/// <summary>
		/// generates C# code from the compile unit
		/// </summary>
		public string GenerateCode(CodeCompileUnit compileUnit)
		{
			// create provider
			CodeDomProvider provider = new Microsoft.CSharp.CSharpCodeProvider();

			// create string builder / stringwriter for output
			StringBuilder output = new StringBuilder();
			// Closing the indented writer below also closes this writer; the StringBuilder stays
			// readable afterwards.
			StringWriter sw = new StringWriter(output);
			
			// create text writer
			IndentedTextWriter tw = new IndentedTextWriter(sw, "\t");

			// write to the string writer
			provider.GenerateCodeFromCompileUnit(compileUnit, tw, new CodeGeneratorOptions());

			// close text writer. 
			tw.Close();

			// return string
			return output.ToString();
		}
		
		/// <summary>
		/// gets the class code as a string
		/// </summary>
		/// <param name="addUsings">not used</param>
		public string GetClassCode(bool addUsings)
		{
			// create the starting point
			CodeCompileUnit compileUnit = new CodeCompileUnit();

			// create namespace
			CodeNamespace coreNamespace = new CodeNamespace(NamespaceName);

			// add namespace
			compileUnit.Namespaces.Add(coreNamespace);
			
			// create class declaration
			CodeTypeDeclaration classDeclaration = GetTypeDeclaration();

			// add class to the namespace
			coreNamespace.Types.Add(classDeclaration);

			// create provider
			CodeDomProvider provider = new Microsoft.CSharp.CSharpCodeProvider();

			// create string builder / stringwriter for output
			StringBuilder output = new StringBuilder();
			// This path never calls GetNamespace and never adds Using, so the output has no using
			// directives whatever addUsings is.
			StringWriter sw = new StringWriter(output);
			
			// create text writer
			IndentedTextWriter tw = new IndentedTextWriter(sw, "\t");

            // write to the string writer
			provider.GenerateCodeFromCompileUnit(compileUnit, tw, new CodeGeneratorOptions());

			// close text writer. 
			tw.Close();

			// return string
			return output.ToString();
		}

        /// <summary>
        /// gets the type of the generated component
        /// </summary>
		public abstract ComponentType ComponentType{get;}

        #endregion generators

        #region abstracts

        /// <summary>
        /// when needed or called returns a class CodeTypeDeclaration.
        /// </summary>
        public abstract CodeTypeDeclaration GetTypeDeclaration();

        #endregion // abstracts

        #region Serializable

		/// <summary>
		/// gets the serialization data
		/// </summary>
		/// <param name="stream"></param>
		public virtual void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			_className = stream.GetString("className");
			_namespaceName = stream.GetString("namespaceName");
			_componentCategory = stream.GetString("componentCategory");
			// The field is set directly, so DynDataTypeRefName is restored from its own key and is
			// not derived from the type here.
			_dynDataType = (Type)stream.GetValue("dynDataType", typeof(Type));
			_dynDataTypeRefName = stream.GetString("dynDataTypeRefName");
			// The stored arrays are used as read; if a key is missing they may be null, which
			// Properties tolerates but BuildClassGraph's loop over Using does not.
			_inputProperties = (InputParameter[])stream.GetValue("inputProperties", typeof(InputParameter[]));
			_outputProperties = (OutputParameter[])stream.GetValue("outputProperties", typeof(OutputParameter[]));
			_using = (string[])stream.GetValue("using", typeof(string[]));

		}

		/// <summary>
		/// sets the serialized data
		/// </summary>
		/// <param name="stream"></param>
		public virtual void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			// The key names must match those in ReadFromStream, or saved items will not load.
			stream.AddValue("className", _className);
			stream.AddValue("namespaceName", _namespaceName);
			stream.AddValue("componentCategory", _componentCategory);
			stream.AddValue("dynDataType", _dynDataType);
			stream.AddValue("dynDataTypeRefName", _dynDataTypeRefName);
			stream.AddValue("inputProperties", _inputProperties);
			stream.AddValue("outputProperties", _outputProperties);
			stream.AddValue("using", _using);
		}
		#endregion Serializable
	}
}
