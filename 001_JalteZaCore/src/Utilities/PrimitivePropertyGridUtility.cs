/*
 * Builds objects that a property grid can edit by generating and compiling a C# class named
 * MyNameSpace.MyValueObject at runtime. GetEditableComplexObject renders the embedded NVelocity
 * template ValueObject.vm from a ParamType list, compiles the result, and keeps the compiled Type
 * in a shared static cache keyed by every parameter setting. It then creates an instance and
 * copies initial values in by reflection. CreateType and GetEditableSimpleObject build their class
 * through CodeDom with AddProperty instead, and all three compile paths use AddAssemblies for
 * references. SetValueOnObject and GetValueOnObject read and write the generated properties by
 * name, and the single-value wrapper uses a property called "Value".
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.CodeDom;
using System.CodeDom.Compiler;

using JalteZa.Core.Data;
using JalteZa.Framework;

using Microsoft.CSharp;
using JalteZa.Framework.Translation;
using JalteZa.Framework.Loader;

namespace JalteZa.Core.Utilities
{
    public class PrimitivePropertyGridUtility
    {
        /// <summary>
        /// Shared by every call to GetEditableComplexObject: the keys are the joined parameter
        /// descriptions and the values are compiled Types. Both constructor arguments are
        /// five-minute spans, and TimeBoundCache decides what each one controls.
        /// </summary>
        private static TimeBoundCache objectCache = new TimeBoundCache(new TimeSpan(0, 5, 0), new TimeSpan(0, 5, 0));

        /// <summary>
        /// Passes no type attributes, and the caller chooses whether the assembly is generated in
        /// memory.
        /// </summary>
        public static object GetEditableComplexObject(ParamType[] parameters, Hashtable initialValues, bool generateInMemory)
        {
            return GetEditableComplexObject(parameters, initialValues, new string[] { }, generateInMemory);
        }

        /// <summary>
        /// Passes no type attributes and, through the three-argument overload, compiles in memory.
        /// </summary>
        public static object GetEditableComplexObject(ParamType[] parameters, Hashtable initialValues)
        {
            return GetEditableComplexObject(parameters, initialValues, new string[] { });
        }

        public static object GetEditableComplexObject(ParamType[] parameters, Hashtable initialValues, string[] typeAttributes)
        {
            return GetEditableComplexObject(parameters, initialValues, typeAttributes, true);
        }

        /// <summary>
        /// The parameters array and each DataType must be non-null, because the key reads
        /// p.DataType.FullName. The method rewrites each ParamType.Name in place with
        /// ConverToParmName, so the caller's array is changed and a later call sees the converted
        /// names.
        /// </summary>
        public static object GetEditableComplexObject(ParamType[] parameters, Hashtable initialValues, string[] typeAttributes, bool generateInMemory)
        {

            Type t = null;
            List<string> cacheKeyElements = new List<string>();
            foreach (ParamType p in parameters)
            {
                // The key uses the name as it was before the rename below, so "a.b" and "a_b" get
                // separate cache entries even though both become the property a_b.
                cacheKeyElements.Add(p.Name);
                cacheKeyElements.Add(p.DataType.FullName);
                cacheKeyElements.Add(p.IsArray.ToString());
                cacheKeyElements.Add(p.IsRequired.ToString());
                // A null value and an empty one add the same empty segment, so a null Choices and
                // a zero-length Choices share a cache entry.
                cacheKeyElements.Add((p.Category == null ? "" : p.Category));
                cacheKeyElements.Add((p.Choices == null ? "" : string.Join(",", p.Choices)));
                cacheKeyElements.Add((p.PropertyAttributes == null ? "" : string.Join(",", p.PropertyAttributes)));
                // The rename happens after the key parts are taken, so the key keeps the raw name
                // while the template sees the converted identifier.
                p.Name = ConverToParmName(p.Name);

            }
            cacheKeyElements.Add((typeAttributes == null ? "" : string.Join(",", typeAttributes)));
            // For example, one required string parameter "x" with no category, choices, property
            // attributes or type attributes gives "x|System.String|False|True||||".
            string cacheKey = string.Join("|", cacheKeyElements.ToArray());
            // On a hit, the template and compile steps are skipped and only the instantiation
            // below runs.
            if (objectCache[cacheKey] != null)
            {
                t = (Type)objectCache[cacheKey];
            }
            else
            {
                NVelocity.VelocityContext context = new NVelocity.VelocityContext();
                // The template receives the already renamed parameters, and typeAttributes may be
                // null.
                context.Put("parms", parameters);
                context.Put("typeAttributes", typeAttributes);

                NVelocity.App.VelocityEngine ve = new NVelocity.App.VelocityEngine();

                // Engine log output is thrown away, so template problems show up only as
                // exceptions or as compile errors.
                ve.SetProperty("runtime.log.logsystem", new NVelocity.Runtime.Log.NullLogSystem());

                ve.SetProperty("file.resource.loader.path", AppDomain.CurrentDomain.BaseDirectory);

                ArrayList resLoaderPath = new ArrayList();
                resLoaderPath.Add("resource");
                ve.SetProperty("resource.loader", resLoaderPath);
                // Commas in the assembly-qualified name become semicolons so that the
                // comma-separated property syntax does not split the class name into a list.
                ve.SetProperty("resource.resource.loader.class", typeof(ResourceResourceLoader).AssemblyQualifiedName.Replace(',', ';'));
                // Gives the loader its prefix, so ValueObject.vm is read from the manifest
                // resource "JalteZa.Core.Utilities.ValueObject.vm".
                ve.SetProperty("resource.resource.loader.namespace", typeof(PrimitivePropertyGridUtility).Namespace);
                // A new engine is configured and initialised on every cache miss.
                ve.Init();

                string templateName = "ValueObject.vm";

                NVelocity.Template template = ve.GetTemplate(templateName);

                System.IO.StringWriter writer = new System.IO.StringWriter();
                template.Merge(context, writer);

                string csharpData = writer.ToString();

                CSharpCodeProvider oCodeProvider = new CSharpCodeProvider();
                CompilerParameters Options = new System.CodeDom.Compiler.CompilerParameters();
                // When this is false, the compiler writes the assembly out instead of keeping it
                // only in memory.
                Options.GenerateInMemory = generateInMemory;
                AddAssemblies(Options);
                CompilerResults compiled = oCodeProvider.CompileAssemblyFromSource(Options, csharpData);

                // Only the first entry of the compiler's list is reported; warnings alone do not
                // fail the compile.
                if (compiled.Errors.HasErrors)
                {
                    throw new Exception(compiled.Errors[0].ErrorText);
                }

                // throwOnError is true, so this throws if the rendered source does not declare
                // exactly this case-sensitive type name.
                t = compiled.CompiledAssembly.GetType("MyNameSpace.MyValueObject", true, false);

                // Only a successful compile is cached, so a failing parameter set is rendered and
                // compiled again on every call.
                objectCache[cacheKey] = t;
            }

            // The generated class must have a public parameterless constructor.
            object ret = t.GetConstructor(new Type[] { }).Invoke(new object[] { });
            if (initialValues != null)
            {
                // Keys must be strings, or the foreach cast throws. Each key goes through the same
                // conversion as the parameter names, so the key "Order Date" sets the property
                // OrderDate. A key with no matching property throws.
                foreach (string key in initialValues.Keys)
                {
                    SetValueOnObject(ret, ConverToParmName(key), initialValues[key]);
                }
            }
            return ret;
        }

        /// <summary>
        /// Removes parentheses, brackets, spaces and @, and turns dots and asterisks into
        /// underscores. For example, "Price (net).Total" becomes "Pricenet_Total". Any other
        /// character is left as it is.
        /// </summary>
        private static string ConverToParmName(string name)
        {
            name = name.Replace("(", "");
            name = name.Replace(")", "");
            name = name.Replace("[", "");
            name = name.Replace("]", "");
            name = name.Replace('.', '_');
            name = name.Replace(" ", "");
            name = name.Replace('*', '_');
            name = name.Replace("@", "");

            return name;
        }

        public static Type CreateType(ParamType[] parameters)
        {
            return CreateType(parameters, true);
        }

        /// <summary>
        /// Names are used as given and are not passed through ConverToParmName. Properties get
        /// indexes 0, 1, 2 and so on in parameter order. The result is not cached, so every call
        /// compiles a new assembly.
        /// </summary>
        public static Type CreateType(ParamType[] parameters, bool generateInMemory)
        {
            CSharpCodeProvider oCodeProvider = new CSharpCodeProvider();        
            CodeCompileUnit oCompileUnit = new System.CodeDom.CodeCompileUnit();
            System.CodeDom.CodeNamespace codeNamespace = new System.CodeDom.CodeNamespace("MyNameSpace");
            oCompileUnit.Namespaces.Add(codeNamespace);
            AddNamespaces(codeNamespace);
            System.CodeDom.CodeTypeDeclaration codeDataType = new System.CodeDom.CodeTypeDeclaration("MyValueObject");
            // Generated types from this path inherit the validation and value-set event of
            // ComplexTypeBase.
            codeDataType.BaseTypes.Add(typeof(ComplexTypeBase));
            codeDataType.IsClass = true;
            codeDataType.TypeAttributes = TypeAttributes.Public;
            int i = 0;
            foreach (ParamType p in parameters)
            {
                if (p.IsArray)
                {
                    // The array type is built here from an empty instance, so an Int32 parameter
                    // yields System.Int32[]. isArray is then passed as false so that AddProperty
                    // uses this type as it is instead of appending "[]".
                    AddProperty(p.Name, false, p.IsRequired, p.Category, i++, codeDataType, Array.CreateInstance(p.DataType, 0).GetType());
                }
                else
                {
                    AddProperty(p.Name, false, p.IsRequired, p.Category, i++, codeDataType, p.DataType);
                }
            }
            codeNamespace.Types.Add(codeDataType);

            CompilerParameters Options = new System.CodeDom.Compiler.CompilerParameters();

            Options.GenerateInMemory = generateInMemory;

            AddAssemblies(Options);

            CompilerResults compiled = oCodeProvider.CompileAssemblyFromDom(Options, oCompileUnit);

            if (compiled.Errors.HasErrors)
            {
                throw new Exception(compiled.Errors[0].ErrorText);
            }

            return compiled.CompiledAssembly.GetType("MyNameSpace.MyValueObject", true, false);
        }

        /// <summary>
        /// Wraps a single value for editing. For arrays, value types, strings and ComplexTypeBase
        /// or its ancestors, it compiles a class with one property "Value" in category "Data". Any
        /// other type is returned directly as o, or as a new default instance of t when o is null,
        /// which needs a public parameterless constructor. This path always compiles in memory, is
        /// not cached and does not derive from ComplexTypeBase.
        /// </summary>
        public static object GetEditableSimpleObject(Type t, bool isArray, object o)
        {
            if (NeedsSpecialEditor(t) || isArray)
            {
                Type internalType = t;
                CSharpCodeProvider oCodeProvider = new CSharpCodeProvider();
                CodeCompileUnit oCompileUnit = new System.CodeDom.CodeCompileUnit();
                System.CodeDom.CodeNamespace codeNamespace = new System.CodeDom.CodeNamespace("MyNameSpace");
                oCompileUnit.Namespaces.Add(codeNamespace);
                AddNamespaces(codeNamespace);
                System.CodeDom.CodeTypeDeclaration codeDataType = new System.CodeDom.CodeTypeDeclaration("MyValueObject");
                codeDataType.IsClass = true;
                codeDataType.TypeAttributes = TypeAttributes.Public;

                // With isArray true, AddProperty gives the property the type internalType.FullName
                // plus "[]".
                AddProperty("Value", isArray, false, "Data", 0, codeDataType, internalType);

                codeNamespace.Types.Add(codeDataType);

                CompilerParameters Options = new System.CodeDom.Compiler.CompilerParameters();

                Options.GenerateInMemory = true;

                AddAssemblies(Options);

                CompilerResults compiled = oCodeProvider.CompileAssemblyFromDom(Options, oCompileUnit);

                if (compiled.Errors.HasErrors)
                {
                    throw new Exception(compiled.Errors[0].ErrorText);
                }

                Type compiledType = compiled.CompiledAssembly.GetType("MyNameSpace.MyValueObject", true, false);

                object Obj = compiledType.GetConstructor(Type.EmptyTypes).Invoke(null);
                // The value must be assignable to the Value property, or SetValueOnObject throws
                // with both type names.
                if (o != null)
                    SetValueOnObject(Obj, o);
                return Obj;
            }
            else
            {
                return o == null ? Activator.CreateInstance(t) : o;
            }
        }

        /// <summary>
        /// References are added in this order: JalteZa.Core and JalteZa.Framework, which throw if
        /// they cannot be loaded, then System.Drawing.dll. Project dynamic assemblies and .dll
        /// resources follow when a project is open, and then every loaded domain assembly that has
        /// a file location. Duplicates are filtered by file name only, so the first path added for
        /// a given file name wins.
        /// </summary>
        private static void AddAssemblies(CompilerParameters Options)
        {

            System.Reflection.Assembly assy = AssemblyHandling.TryLoad("JalteZa.Core");
            if (assy == null) throw new Exception(Translate.This("could not load jalteza.core lib"));
            Options.ReferencedAssemblies.Add(assy.Location);
            assy = AssemblyHandling.TryLoad("JalteZa.Framework");
            if (assy == null) throw new Exception(Translate.This("could not load jalteza.framework lib"));
            Options.ReferencedAssemblies.Add(assy.Location);
            Options.ReferencedAssemblies.Add("System.Drawing.dll");

            JalteZaAssemblyInfo loadedInfo;
            Assembly actAssembly;
            if (CurrentProjectHolder.GetInstance().Project != null)
            {
                foreach (JalteZaAssemblyInfo info in CurrentProjectHolder.GetInstance().Project.GetDynamicAssemblies())
                {
                    loadedInfo = info;
                    // If one dynamic assembly fails to provide its data or location, it is skipped
                    // silently and the loop goes on.
                    try
                    {
                        actAssembly = loadedInfo.AssemblyData;

                        if (!IsIncluded(Options.ReferencedAssemblies, actAssembly.Location))
                            Options.ReferencedAssemblies.Add(actAssembly.Location);
                    }
                    catch
                    {
                    }
                }

                foreach (Resource res in CurrentProjectHolder.GetInstance().Project.ProjectSetupData.Resources)
                {
                    if (res.ResourceName.ToLower().EndsWith(".dll"))
                    {
                        // CopyLocal resources are resolved against the project path, and the
                        // others are referenced at their original location. Both checks compare
                        // only the resource name's file name.
                        if (res.CopyLocal)
                        {
                            if (!IsIncluded(Options.ReferencedAssemblies, res.ResourceName))
                                Options.ReferencedAssemblies.Add(CurrentProjectHolder.GetInstance().Project.GetFullPathFromRelativePath(res.ResourceName));
                        }
                        else
                        {
                            if (!IsIncluded(Options.ReferencedAssemblies, res.ResourceName))
                                Options.ReferencedAssemblies.Add(res.OriginalResourceLocation);
                        }
                    }
                }
            }

            foreach (Assembly domainAssembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                try
                {
                    // Assemblies with no file location, such as ones generated in memory, cannot
                    // be referenced. Any exception thrown while reading Location is swallowed.
                    if (!string.IsNullOrEmpty(domainAssembly.Location))
                        if (!IsIncluded(Options.ReferencedAssemblies, domainAssembly.Location))
                            Options.ReferencedAssemblies.Add(domainAssembly.Location);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Matches on the file-name part only, ignoring case, so "C:\lib\Foo.dll" counts as present
        /// when "foo.dll" is already listed.
        /// </summary>
        public static bool IsIncluded(StringCollection col, string whichOne)
        {
            string fileName = System.IO.Path.GetFileName(whichOne);

            foreach (string str in col)
            {
                if(string.Equals(System.IO.Path.GetFileName(str), fileName, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// These imports let the generated attribute names, such as CategoryAttribute, resolve
        /// without full qualification.
        /// </summary>
        private static void AddNamespaces(System.CodeDom.CodeNamespace cns)
        {
            cns.Imports.AddRange(new System.CodeDom.CodeNamespaceImport[] { new CodeNamespaceImport("System") });
            cns.Imports.AddRange(new System.CodeDom.CodeNamespaceImport[] { new CodeNamespaceImport("System.ComponentModel") });
            cns.Imports.AddRange(new System.CodeDom.CodeNamespaceImport[] { new CodeNamespaceImport("System.ComponentModel.Design") });
            cns.Imports.AddRange(new System.CodeDom.CodeNamespaceImport[] { new CodeNamespaceImport("JalteZa.Core.Utilities") });
            cns.Imports.AddRange(new System.CodeDom.CodeNamespaceImport[] { new CodeNamespaceImport("System.Drawing") });
        }

        /// <summary>
        /// Emits a private field named with an underscore before the property name, and a public
        /// get/set property over it. The property gets PropertyIndexAttribute(index), and
        /// CategoryAttribute when category is non-null. On the array path, a required property gets
        /// ArrayNotEmptyRule. On the scalar path, a required string gets StringNotEmptyRule and any
        /// other required type gets NullValueRule.
        /// </summary>
        private static void AddProperty(string name, bool isArray, bool required, string category, int index, System.CodeDom.CodeTypeDeclaration codeDataType, Type internalType)
        {
            System.CodeDom.CodeMemberProperty codeProperty;

            if (isArray)
            {
                codeProperty = new System.CodeDom.CodeMemberProperty();
                if (category != null)
                    codeProperty.CustomAttributes.Add(new CodeAttributeDeclaration("CategoryAttribute", new System.CodeDom.CodeAttributeArgument[] { new System.CodeDom.CodeAttributeArgument(new CodeSnippetExpression("\"" + category + "\"")) }));

                codeProperty.CustomAttributes.Add(new CodeAttributeDeclaration("JalteZa.Core.PropertySheets.PropertyIndexAttribute", new System.CodeDom.CodeAttributeArgument[] { new System.CodeDom.CodeAttributeArgument(new CodeSnippetExpression(index.ToString())) }));
                // The array type is written as a FullName string with "[]", so internalType is the
                // element type here.
                System.CodeDom.CodeMemberField codeField = new System.CodeDom.CodeMemberField(internalType.FullName + "[]", "_" + name);
                codeField.Attributes = MemberAttributes.Private;
                if (required)
                    codeProperty.CustomAttributes.Add(new CodeAttributeDeclaration("JalteZa.Framework.ArrayNotEmptyRule"));
                codeDataType.Members.Add(codeField);

                codeProperty.Type = new System.CodeDom.CodeTypeReference(internalType.FullName + "[]");
                codeProperty.HasSet = true;
                codeProperty.HasGet = true;
                codeProperty.Name = name;
                codeProperty.GetStatements.Add(new CodeMethodReturnStatement(new CodeVariableReferenceExpression("_" + name)));
                codeProperty.SetStatements.Add(new CodeAssignStatement(new CodeVariableReferenceExpression("_" + name), new CodeVariableReferenceExpression("value")));
                codeProperty.Attributes = MemberAttributes.Public;
                codeDataType.Members.Add(codeProperty);
            }
            else
            {
                System.CodeDom.CodeMemberField codeField = new System.CodeDom.CodeMemberField(internalType, "_" + name);
                codeField.Attributes = MemberAttributes.Private;
                codeDataType.Members.Add(codeField);

                codeProperty = new System.CodeDom.CodeMemberProperty();
                if (required)
                {
                    if (internalType == typeof(string))
                        codeProperty.CustomAttributes.Add(new CodeAttributeDeclaration("JalteZa.Framework.StringNotEmptyRule"));
                    else
                        codeProperty.CustomAttributes.Add(new CodeAttributeDeclaration("JalteZa.Framework.NullValueRule"));
                }
                if (category != null)
                    codeProperty.CustomAttributes.Add(new CodeAttributeDeclaration("CategoryAttribute", new System.CodeDom.CodeAttributeArgument[] { new System.CodeDom.CodeAttributeArgument(new CodeSnippetExpression("\"" + category + "\"")) }));

                codeProperty.CustomAttributes.Add(new CodeAttributeDeclaration("JalteZa.Core.PropertySheets.PropertyIndexAttribute", new System.CodeDom.CodeAttributeArgument[] { new System.CodeDom.CodeAttributeArgument(new CodeSnippetExpression(index.ToString())) }));

                // Adds PropertyGridPropertyEditor only when a project is open, the type's handler
                // is an IMultipleValueDataHandler, and the type carries no EditorAttribute of its
                // own or inherited. ParamType.NeedsPropertyGridEditor applies the same test.
                if (CurrentProjectHolder.GetInstance().Project != null)
                {
                    IDataHandler handler = ComponentClassHandler.GetInstance().GetHandlerForType(internalType);

                    if (handler != null)
                    {
                        if (handler is IMultipleValueDataHandler)
                        {
                            object[] attrs = internalType.GetCustomAttributes(typeof(EditorAttribute), true);
                            if (attrs == null || attrs.Length == 0)
                            {
                                codeProperty.CustomAttributes.Add(new CodeAttributeDeclaration("System.ComponentModel.EditorAttribute", new System.CodeDom.CodeAttributeArgument[] { new System.CodeDom.CodeAttributeArgument(new CodeSnippetExpression("typeof(JalteZa.Core.Data.TypeEditors.PropertyGridPropertyEditor)")), new System.CodeDom.CodeAttributeArgument(new CodeSnippetExpression("typeof(System.Drawing.Design.UITypeEditor)")) }));
                            }
                        }
                    }

                }
                
                codeProperty.Type = new System.CodeDom.CodeTypeReference(internalType);
                codeProperty.HasSet = true;
                codeProperty.HasGet = true;
                codeProperty.Name = name;
                codeProperty.GetStatements.Add(new CodeMethodReturnStatement(new CodeVariableReferenceExpression("_" + name)));
                codeProperty.SetStatements.Add(new CodeAssignStatement(new CodeVariableReferenceExpression("_" + name), new CodeVariableReferenceExpression("value")));
                codeProperty.Attributes = MemberAttributes.Public;
                codeDataType.Members.Add(codeProperty); 

            }

        }

        /// <summary>
        /// IsValueType already covers enums, primitives, decimal and DateTime. The first test is
        /// true for ComplexTypeBase and its ancestors, including object, so typeof(object) returns
        /// true, while a class derived from ComplexTypeBase returns false.
        /// </summary>
        public static bool NeedsSpecialEditor(Type t)
        {
            return
                (t.IsAssignableFrom(typeof(ComplexTypeBase)) ||
                t.IsEnum ||
                t.IsValueType ||
                t.IsPrimitive ||
                t == typeof(string) ||
                t == typeof(Decimal) ||
                t == typeof(DateTime));
        }

        /// <summary>
        /// Writes the "Value" property of a wrapper built by GetEditableSimpleObject.
        /// </summary>
        public static void SetValueOnObject(object target, object val)
        {
            SetValueOnObject(target, "Value", val);
        }
        public static void SetValueOnObject(object target, string name, object val)
        {
            if (target == null)
                throw new Exception(Translate.This("target cannot be null"));

            // The lookup is an exact, case-sensitive match on a public property name, and the name
            // is not converted here.
            PropertyInfo p = target.GetType().GetProperty(name);
            try
            {
                if (p == null)
                    throw new Exception(Translate.This("object must have a property named") + " " + name + " " + Translate.This("on it"));

                p.SetValue(target, val, null);
            }
            catch (Exception ex)
            {
                // A missing property is rethrown unchanged. Any other failure is wrapped with the
                // property and value types, and the original is kept as the inner exception.
                if (p == null)
                    throw;

                if (val == null)
                    throw new Exception(Translate.This("could not set property") + " " + name + " " + Translate.This("prop type") + " " + p.PropertyType + " " + Translate.This("data type is null"), ex);
                else
                    throw new Exception(Translate.This("could not set property") + " " + name + " " + Translate.This("prop type") + " " + p.PropertyType + " " + Translate.This("data type") + " " + val.GetType(), ex);
            }

        }

        public static object GetValueOnObject(object target, string name, Type t, bool isArray)
        {
            if (target == null)
                throw new Exception(Translate.This("target cannot be null"));

            // This matches the plain return in GetEditableSimpleObject: for those types the target
            // itself is the value. Otherwise the named property is read.
            if (!NeedsSpecialEditor(t) && !(target is ComplexTypeBase) && !isArray)
            {
                return target;
            }
            else
            {
                // Unlike SetValueOnObject, the name is converted first, so raw parameter names
                // work here.
                PropertyInfo p = target.GetType().GetProperty(ConverToParmName(name));
                if (p == null)
                    throw new Exception(Translate.This("object must have a property named") + " " + ConverToParmName(name) + " " + Translate.This("on it"));

                object val = p.GetValue(target, null);
                return val;
            }
        }

        public static object GetDefaultValueOnObject(object target, Type t, bool isArray)
        {
            return GetValueOnObject(target, "Value", t, isArray);
        }

        /// <summary>
        /// Serves templates from manifest resources of the assembly that holds this loader, using
        /// the prefix set by the "namespace" setting. An unknown name gives a null stream from
        /// GetManifestResourceStream. Resources are never reported as modified, so the engine does
        /// not reload them.
        /// </summary>
        private class ResourceResourceLoader : NVelocity.Runtime.Resource.Loader.ResourceLoader
        {
            private string resourceNamespace;

            public override void init(Commons.Collections.ExtendedProperties configuration)
            {
                resourceNamespace = configuration.GetString("namespace");
            }

            public override Stream getResourceStream(string source)
            {
                return GetType().Assembly.GetManifestResourceStream(resourceNamespace + "." + source);
            }

            public override bool isSourceModified(NVelocity.Runtime.Resource.Resource resource)
            {
                return false;
            }

            public override long getLastModified(NVelocity.Runtime.Resource.Resource resource)
            {
                return 0;
            }
        }
    }

    /// <summary>
    /// Describes one generated property. GetEditableComplexObject feeds its settings into the cache
    /// key and overwrites Name with the converted identifier.
    /// </summary>
    public class ParamType
    {
        string _Name;
        Type _DataType;
        bool _IsArray;
        bool _IsRequired = false;
        bool _IsRequiredIsWarning = false;
        string _Category;
        int _Order;
        string[] _Choices;
        /// <summary>
        /// PropertyAttributes starts as an empty array while Choices starts as null, and both
        /// produce the same empty key segment.
        /// </summary>
        string[] _PropertyAttributes = new string[] { };

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public Type DataType
        {
            get { return _DataType; }
            set { _DataType = value; }
        }
        public bool IsArray
        {
            get { return _IsArray; }
            set { _IsArray = value; }
        }
        public bool IsRequired
        {
            get { return _IsRequired; }
            set { _IsRequired = value; }
        }
        public bool IsRequiredIsWarning
        {
            get { return _IsRequiredIsWarning; }
            set { _IsRequiredIsWarning = value; }
        }
        public string Category
        {
            get { return _Category; }
            set { _Category = value; }
        }
        public int Order
        {
            get { return _Order; }
            set { _Order = value; }
        }
        public string[] Choices
        {
            get { return _Choices; }
            set { _Choices = value; }
        }
        public string[] PropertyAttributes
        {
            get { return _PropertyAttributes; }
            set { _PropertyAttributes = value; }
        }

        /// <summary>
        /// This is false for arrays and when no project is open. It is true only when the handler
        /// for DataType is an IMultipleValueDataHandler and DataType has no EditorAttribute.
        /// </summary>
        public bool NeedsPropertyGridEditor
        {
            get {
                if (IsArray)
                    return false;

                if (CurrentProjectHolder.GetInstance().Project != null)
                {

                    IDataHandler handler = ComponentClassHandler.GetInstance().GetHandlerForType(this.DataType);

                    if (handler != null)
                    {
                        if (handler is IMultipleValueDataHandler)
                        {
                            object[] attrs = this.DataType.GetCustomAttributes(typeof(EditorAttribute), true);
                            if (attrs == null || attrs.Length == 0)
                            {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
        }

        public bool HasChoices
        {
            get { return Choices != null && Choices.Length > 0; }
        }

        public bool HasCategory
        {
            // An empty category still counts as a category.
            get { return Category != null; }
        }

        public bool DataTypeIsString
        {
            get { return _DataType == typeof(string); }
        }

        /// <summary>
        /// A constructed Nullable FullName is in assembly-qualified bracket form and is not valid
        /// C# source, so for example int? is written as "System.Nullable&lt;System.Int32&gt;". Only
        /// Nullable is rewritten.
        /// </summary>
        public string DataTypeName
        {
            get
            {
                if (_DataType.IsGenericType && _DataType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    return "System.Nullable<" + _DataType.GetGenericArguments()[0].FullName + ">";
                else
                    return _DataType.FullName;
            }
        }
    }

    /// <summary>
    /// This is the base class for types from CreateType. Its validation reports no reasons, and
    /// OnValueSet is raised only when a handler is attached.
    /// </summary>
    public class ComplexTypeBase : AbstractValidationObject
    {
        public event ValueSet OnValueSet;

        protected override InvalidReason[] RunValidation()
        {

            return null;
        }

        protected void FireValueSet(string propertyName, Object value)
        {
            if (OnValueSet != null)
                OnValueSet(propertyName, value);
        }

        public PropertyOrVariableInfo[] GetPropertyNames()
        {
            // Lists members of the runtime type, so a generated subclass reports its generated
            // properties.
            return DataUtilities.GetInfoForClass(this.GetType(), false);
        }
    }
}
