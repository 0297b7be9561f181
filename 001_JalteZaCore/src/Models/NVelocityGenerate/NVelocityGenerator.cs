/*
 * Renders NVelocity templates held as resources, and supplies the objects those templates read.
 * NVelocityGenerator copies the named resource into the system temp directory and points a fresh
 * VelocityEngine's file loader there. It then merges its VelocityContext and returns the text or
 * writes it to a file. NVParamType, NVParamMethod, NVParamModel and NVParamComponent wrap
 * parameters, methods, models and components, and turn their names and types into identifier and
 * type-name strings for generated code. NVParamComponent.WrapPropertyPages groups a class's
 * properties into ordered, titled pages for a property sheet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Reflection;
using System.Web;
using System.Web.Services;
using JalteZa.Core.PropertySheets;
using NVelocity;
using NVelocity.App;
using NVelocity.Context;

using System.ServiceModel;
using Microsoft.SqlServer.Server;

namespace JalteZa.Core.Models.NVelocityGenerate {
    /// <summary>
    /// NVelocity Generator base class
    /// Contructed from a output file name and template file name or a type where to generate the output file from.
    /// You can add key, value pairs to extend the default NVelocity context.
    /// </summary>
    public class NVelocityGenerator {

        /// <summary>
        /// since nvelocity always prints information to the console, we
        /// create a null logging system.
        /// </summary>
        private static readonly NVelocity.Runtime.Log.LogSystem logSystem = new NVelocity.Runtime.Log.NullLogSystem();
        /// <summary>
        /// The template name is both the resource looked up and the file name used in the temp
        /// directory; filename is the path Generate writes to.
        /// </summary>
        private string tmplname, filename;
        /// <summary>
        /// Starts as a new context. The Context setter may replace it, even with null, in which
        /// case PutInContext drops values.
        /// </summary>
        private VelocityContext vc = new VelocityContext();
        /// <summary>
        /// The type handed to the resource copy in GenerateCode to locate the template; it stays
        /// this class unless a constructor or TemplateFromType changes it.
        /// </summary>
        private Type fromtype = typeof(NVelocityGenerator);

        /// <summary>
        /// Sets the base context, template name, template path
        /// </summary>
        public NVelocityGenerator() {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tmplname"></param>
        /// <param name="resultfilename"></param>
        public NVelocityGenerator(string tmplname, string resultfilename)
            : this() {
            TemplateName = tmplname;
            ResultFileName = resultfilename;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tmplname"></param>
        /// <param name="fromtype"></param>
        public NVelocityGenerator(string tmplname, Type fromtype)
            : this() {
            TemplateName = tmplname;
            TemplateFromType = fromtype;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tmplname"></param>
        /// <param name="resultfilename"></param>
        public NVelocityGenerator(VelocityContext context, string tmplname, string resultfilename)
            : this(tmplname, resultfilename) {
            Context = context;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tmplname"></param>
        /// <param name="fromtype"></param>
        /// <param name="resultfilename"></param>
        public NVelocityGenerator(string tmplname, Type fromtype, string resultfilename)
            : this(tmplname, resultfilename) {
            // Chains through the name and result-file constructor, then overrides the default
            // template type.
            TemplateFromType = fromtype;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tmplname"></param>
        /// <param name="fromtype"></param>
        /// <param name="resultfilename"></param>
        public NVelocityGenerator(VelocityContext context, string tmplname, Type fromtype, string resultfilename)
            : this(tmplname, fromtype, resultfilename) {
            Context = context;
        }


        /// <summary>
        /// Cannot be null
        /// </summary>
        public VelocityContext Context {
            get {
                return vc;
            }
            set {
                vc = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void PutInContext(string key, object value) {
            // Values put while Context is null are lost, and assigning a context later does not
            // bring them back.
            if (vc == null) 
                return;
            vc.Put(key, value);
        }

        /// <summary>
        /// Cannot be null. String.Empty ok.
        /// </summary>
        public string TemplateName {
            get {
                return tmplname;
            }
            set {
                tmplname = value;
            }
        }

        /// <summary>
        /// cannot be null
        /// </summary>
        public Type TemplateFromType {
            get {
                return fromtype;
            }
            set {
                fromtype = value;
            }
        }

        /// <summary>
        /// Result file name 
        /// </summary>
        public string ResultFileName {
            get {
                return filename;
            }
            set {
                filename = value;
            }
        }

        /// <summary>
        /// Generates the code from the template and writes it to the result file.
        /// </summary>
        public FileInfo Generate() {

            // File.CreateText overwrites an existing result file, and the folder of ResultFileName
            // must already exist.
            string w = GenerateCode();
            StreamWriter sw = File.CreateText(ResultFileName);
            sw.Write(w);
            sw.Close();

            return new FileInfo(ResultFileName);
        }


        /// <summary>
        /// use nvelocity to generate code.
        /// The template resource is copied into the temporary directory, which is
        /// used as the file.resource.loader.path for the VelocityEngine, and deleted afterwards.
        /// </summary>
        /// <returns></returns>
        public String GenerateCode() {



            // A new engine is built and initialised on each call, so apart from the shared null
            // log system, no engine state carries over between calls.
            VelocityEngine vltEngine = new VelocityEngine();
            vltEngine.SetProperty("runtime.log.logsystem", logSystem);
            // Templates are then loaded by file name from the temp directory, so TemplateName is
            // resolved relative to it.
            string sTempFile = Path.GetTempPath();
            vltEngine.SetProperty("file.resource.loader.path", sTempFile);

            // we're using defaults for velocity.properties
            // we can set Velocity Engine properties via Init(Properties).
            vltEngine.Init();

            // A copy left by an earlier call is deleted before the resource is copied in again.
            if (File.Exists(Path.Combine(sTempFile, TemplateName)))
                File.Delete(Path.Combine(sTempFile, TemplateName));
            JalteZa.Framework.ResourceUtilities.CopyResourceToDirectory(new DirectoryInfo(sTempFile), TemplateFromType, TemplateName, TemplateName, null);

            Template vltTemplate = vltEngine.GetTemplate(TemplateName);

            StringWriter sw = new StringWriter();

            // now render the template into a writer
            vltTemplate.Merge(Context, sw);
            // The temp copy is removed only after Merge returns. If loading or merging throws, the
            // file stays until the next call with the same TemplateName deletes it at the check
            // above.
            File.Delete(Path.Combine(sTempFile, TemplateName));

            string gen = sw.ToString();

            return gen;
        }
    }

    /// <summary>
    /// Represents a method parameter with NVelocity specific info.
    /// </summary>
    public class NVParamType {
        /// <summary>
        /// Name starts empty, but the type stays null until set, and DataTypeName and InnerTypeName
        /// need it.
        /// </summary>
        private string _Name = string.Empty;
        private Type _type;
        private string _DisplayTypeName = string.Empty;
        private bool _IsArray,
            _IsNullAllowed;
        private object _DefaultValue;


        public NVParamType() {
        }

        public NVParamType(Type type) {
            DataType = type;
        }

        public NVParamType(string name, Type type)
            : this(type) {
            Name = name;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="parmInfo"></param>
        public NVParamType(ParameterInfo parmInfo) {
            Name = parmInfo.Name;
            // An array parameter is split into its element type plus IsArray, and DataTypeName
            // puts the brackets back. For example, an int[] parameter gives DataType System.Int32,
            // IsArray true and DataTypeName "System.Int32[]".
            DataType = parmInfo.ParameterType.IsArray ? parmInfo.ParameterType.GetElementType() : parmInfo.ParameterType;
            IsArray = parmInfo.ParameterType.IsArray;
        }

        /// <summary>
        /// Copies name, type, array flag and null flag from the definition; DefaultValue is left
        /// unset.
        /// </summary>
        public NVParamType(JalteZa.Core.Data.DataDefinition dataDef) {
            Name = dataDef.Name;
            DataType = dataDef.DataType;
            IsArray = dataDef.IsArray;
            IsNullAllowed = dataDef.IsNullAllowed;

        }

        /// <summary>
        /// Parm name
        /// </summary>
        public string Name {
            get {
                return _Name;
            }
            set {
                _Name = value;
            }
        }

        /// <summary>
        /// Parm data type
        /// </summary>
        public Type DataType {
            get {
                return _type;
            }
            set {
                _type = value;
            }
        }

        /// <summary>
        /// removes any chars that can cause problem when used
        /// as a vairable name
        /// </summary>
        public string VarName {
            get {
                return ConvertToVar(Name);
            }
        }
        /// <summary>
        /// Indiciates this param is an array
        /// </summary>
        public bool IsArray {
            get { return _IsArray; }
            set { _IsArray = value; }
        }

        /// <summary>
        /// Brackets, spaces, hyphens and '@' are removed, and dots and asterisks become
        /// underscores. For example, "Order.Item [1]-x" becomes "Order_Item1x". Different names can
        /// collapse to the same result, such as "a-b" and "ab", and a null name throws.
        /// </summary>
        public static string ConvertToVar(string name) {
            string value = name.Replace("[", "");
            value = value.Replace("]", "");
            value = value.Replace('.', '_');
            value = value.Replace(" ", "");
            value = value.Replace("-", "");
            value = value.Replace('*', '_');
            value = value.Replace("@", "");

            return value;
        }

        /// <summary>
        /// Indicates that the parameter or data is allowed to be set to a null of database NULL value
        /// </summary>
        public bool IsNullAllowed {
            get { return _IsNullAllowed; }
            set { _IsNullAllowed = value; }
        }

        public object DefaultValue {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }

        /// <summary>
        /// Name to dispplay in the ui
        /// </summary>
        public string DisplayTypeName {
            // The first read without an explicit value caches DataTypeName, so later changes to
            // DataType or IsArray are not reflected. Assigning String.Empty brings back the
            // default on the next read.
            get {
                if (this._DisplayTypeName == String.Empty) {
                    _DisplayTypeName = DataTypeName;
                }
                return _DisplayTypeName;
            }
            set {
                _DisplayTypeName = value;
            }
        }

        /// <summary>
        /// Parm type fill name
        /// </summary>
        public string DataTypeName {
            get {
                string tmpData;

                // Every generic argument is written out by its full name, separated by commas.
                if (_type.IsGenericType) {
                    // For example, Nullable<int> gives "System.Nullable<System.Int32>".
                    if (_type.GetGenericTypeDefinition() == typeof(System.Nullable<>))
                        tmpData = String.Format("System.Nullable<{0}>", _type.GetGenericArguments()[0].FullName);
                    else {
                        // Other generics lose the arity suffix from the backtick onward, so
                        // Dictionary<string, int> gives
                        // "System.Collections.Generic.Dictionary<System.String, System.Int32>".
                        // Arguments that are themselves generic keep reflection's backtick form,
                        // because only the outer name is rewritten.
                        string curType = _type.FullName.Substring(0, _type.FullName.IndexOf('`'));
                        tmpData = String.Format(curType + "<{0}>", String.Join(", ", Array.ConvertAll(_type.GetGenericArguments(), t => t.FullName)));
                    }
                } else
                    tmpData = _type.FullName;

                // The array suffix follows any generic text, e.g.
                // "System.Nullable<System.Int32>[]".
                if (IsArray)
                    tmpData += "[]";

                return tmpData;
            }
        }
        /// <summary>
        /// Unwraps Nullable only and ignores IsArray, so an int?[] parameter gives "System.Int32".
        /// </summary>
        public string InnerTypeName {
            get {
                string tmpData;

                if (_type.IsGenericType && _type.GetGenericTypeDefinition() == typeof(System.Nullable<>))
                    tmpData = _type.GetGenericArguments()[0].FullName;
                else
                    tmpData = _type.FullName;
                return tmpData;
            }
        }

    }

    /// <summary>
    /// Represents a method with NVelocity specific info.
    /// </summary>
    public class NVParamMethod {
        private string _Name = string.Empty;
        private string _ReturnType = string.Empty;
        private string _ModelName = string.Empty;
        /// <summary>
        /// Both parameter lists start as empty arrays rather than null, so the counting properties
        /// and Add methods work before anything is assigned.
        /// </summary>
        private NVParamType[] _InputParms = new NVParamType[0];
        private NVParamType[] _OutputParms = new NVParamType[0];
        private Hashtable _Properties = new Hashtable();
        private System.Type returnType = null;

        public string Name {
            get {
                return _Name;
            }
            set {
                _Name = value;
            }
        }

        public string ModelName {
            get {
                return _ModelName;
            }
            set {
                _ModelName = value;
            }
        }

        public NVParamType[] InputParms {
            get {
                return _InputParms;
            }
            set {
                _InputParms = value;
            }
        }
        /// <summary>
        /// Builds a C# parameter list. For example, inputs count of int and name of string[] give
        /// "System.Int32 count, System.String[] name"; no inputs give an empty string.
        /// </summary>
        public string InParmsStr {
            get {
                StringBuilder sb = new StringBuilder();
                foreach (NVParamType parm in InputParms) {
                    if (sb.Length > 0)
                        sb.Append(", ");
                    sb.Append(parm.DataTypeName);
                    sb.AppendFormat(" {0}", parm.VarName);
                }
                return sb.ToString();
            }
        }

        public NVParamType[] OutputParms {
            get {
                return _OutputParms;
            }
            set {
                _OutputParms = value;
            }
        }

        /// <summary>
        /// Actual name in the context for the return object
        /// </summary>
        public string OutKey {
            // One output gives that output's Name, several give ReturnTypeName (the joined output
            // names), and none gives null.
            get {
                string value = null;

                if (IsManyOutputs) {
                    value = ReturnTypeName;
                } else {
                    if (HasReturn) {
                        value = OutputParms[0].Name;
                    }
                }

                return value;
            }
        }

        /// <summary>
        /// Worked out on first read and cached in _ReturnType. No outputs give "void", one gives
        /// its DataTypeName, and several give their names joined with no separator, e.g. "total"
        /// and "count" give "totalcount". Outputs added later do not change the cached value unless
        /// it is reset to null or empty.
        /// </summary>
        public string ReturnTypeName {
            get {
                if (string.IsNullOrEmpty(_ReturnType)) {
                    if (IsManyOutputs) {
                        foreach (NVParamType parm in OutputParms) {
                            _ReturnType += parm.Name;
                        }
                    } else {
                        if (!HasReturn) {
                            _ReturnType = "void";
                        } else {
                            _ReturnType = _OutputParms[0].DataTypeName;
                        }
                    }
                }
                return _ReturnType;
            }

            set {
                _ReturnType = value;
            }
        }

        public Type ReturnType {
            get {
                // typeof(void) is returned without caching while there are no outputs. Otherwise
                // the type found for ReturnTypeName is cached; a null result is not cached, so the
                // lookup runs again on the next read.
                if (this.returnType == null) {
                    if (!HasReturn) {
                        return typeof(void);
                    }
                    this.returnType = JalteZa.Framework.Utilities.TypeUtilities.FindTypeByFullName(ReturnTypeName);
                }

                return returnType;
            }
        }

        public bool HasReturn {
            get {
                if (OutputParms != null && OutputParms.Length > 0) {
                    return true;
                } else
                    return false;
            }
        }

        /// <summary>
        /// False for a null, empty or single-entry list; true only from two outputs up.
        /// </summary>
        public bool IsManyOutputs {
            get {
                if (OutputParms != null && OutputParms.Length > 0) {
                    return OutputParms.Length > 1;
                } else
                    return false;
            }
        }

        /// <summary>
        /// Builds a new array on each call, so arrays handed out earlier stay unchanged. InputParms
        /// must not be null here, because ArrayList's collection constructor rejects null.
        /// </summary>
        public void AddInParm(NVParamType inparm) {
            ArrayList tmp = new ArrayList(InputParms);
            tmp.Add(inparm);
            InputParms = tmp.ToArray(typeof(NVParamType)) as NVParamType[];
        }

        /// <summary>
        /// Same copy-and-append as AddInParm, so OutputParms must not be null.
        /// </summary>
        public void AddOutParm(NVParamType outparm) {
            ArrayList tmp = new ArrayList(OutputParms);
            tmp.Add(outparm);
            OutputParms = tmp.ToArray(typeof(NVParamType)) as NVParamType[];
        }

        /// <summary>
        /// Additional method properties
        /// </summary>
        public Hashtable Properties {
            get {
                return _Properties;
            }
            set {
                _Properties = value;
            }
        }

        /// <summary>
        /// A missing key gives null, as Hashtable lookups do.
        /// </summary>
        public object GetProperty(string key) {
            return Properties[key];
        }
    }

    /// <summary>
    /// Represents an orchestration model.
    /// </summary>
    public class NVParamModel {
        private string _id;
        private Model _model;
        private NVParamComponent[] _comps;
        private Hashtable _designerProperties = new Hashtable();
        private bool disabled = false;

        public NVParamModel() {
        }

        public NVParamModel(Model model, NVParamComponent[] components) {
            this.Model = model;
            this.Components = components;
        }

        /// <summary>
        /// Name of the model
        /// </summary>
        public string Name {
            // Reads and writes go straight to Model, which must be set first.
            get {
                return this.Model.ModelName;
            }
            set {
                this.Model.ModelName = value;
            }
        }

        /// <summary>
        /// Vairalbe named of the model
        /// </summary>
        public string Id {
            // Derived once from Model.ModelID through ConvertToVar and then cached. A later change
            // to ModelID is not picked up, and assigning null or empty makes the next read derive
            // it again.
            get {
                if (string.IsNullOrEmpty(_id)) {
                    _id = NVParamType.ConvertToVar(this.Model.ModelID);
                }
                return _id;
            }
            set {
                _id = value;
            }
        }

        /// <summary>
        /// Actual model instance
        /// </summary>
        public Model Model {
            get {
                return _model;
            }
            set {
                _model = value;
            }
        }

        /// <summary>
        /// Components that made up the model.
        /// </summary>
        public NVParamComponent[] Components {
            get {
                return _comps;
            }
            set {
                _comps = value;
            }
        }

        public void AddComponent(NVParamComponent comp) {
            // Components may be null here, in which case a new list is started.
            ArrayList tmp = Components != null ? new ArrayList(Components) : new ArrayList();
            tmp.Add(comp);
            Components = tmp.ToArray(typeof(NVParamComponent)) as NVParamComponent[];
        }

        public Hashtable DesignerProperties {
            get {
                return _designerProperties;
            }
            set {
                _designerProperties = value;
            }
        }

        public object GetDesignerProperty(string key) {
            return DesignerProperties[key];
        }

        public bool Disabled {
            get {
                return disabled;
            }
            set {
                disabled = value;
            }
        }
    }

    /// <summary>
    /// Helper object
    /// Need to explictly include the needed Components describe more in generation part
    /// </summary>
    public class NVParamComponent {
        private IOrchestrationComponent _comp;
        private string _id;
        private string _desc;
        private int top;
        private int left;
        private int bottom;
        private int right;
        private ArrayList pages;
        private Hashtable _designerProperties = new Hashtable();
        private bool disabled = false;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="comp"></param>
        /// <param name="desc"></param>
        public NVParamComponent(IOrchestrationComponent comp, string desc) {
            Component = comp;
            Description = desc;
        }

        /// <summary>
        /// Name of the component 
        /// </summary>
        public string Name {
            get {
                return Component.Name;
            }
            set {
                Component.Name = value;
            }
        }

        /// <summary>
        /// Actual component instance 
        /// </summary>
        public IOrchestrationComponent Component {
            get {
                return _comp;
            }
            set {
                _comp = value;
            }
        }

        /// <summary>
        /// var id of the componentt
        /// </summary>
        public string Id {
            get {
                if (string.IsNullOrEmpty(_id)) {
                    // Same lazy caching as NVParamModel.Id, derived from Component.Id.
                    _id = NVParamType.ConvertToVar(Component.Id);
                }
                return _id;
            }
            set {
                _id = value;
            }
        }

        /// <summary>
        /// Generic description of the Component - Method call - parm1, parm2 etc.
        /// </summary>
        public string Description {
            get {
                return _desc;
            }
            set {
                _desc = value;
            }
        }

        /// <summary>
        /// Actual type of the Component 
        /// </summary>
        public Type Type {
            // The runtime class of the wrapped instance, not the interface it is held as.
            get {
                return Component.GetType();
            }
        }

        public int Top {
            get {
                return top;
            }
            set {
                top = value;
            }
        }

        public int Left {
            get {
                return left;
            }
            set {
                left = value;
            }
        }

        public int Bottom {
            get {
                return bottom;
            }
            set {
                bottom = value;
            }
        }

        public int Right {
            get {
                return right;
            }
            set {
                right = value;
            }
        }

        public Hashtable DesignerProperties {
            get {
                return _designerProperties;
            }
            set {
                _designerProperties = value;
            }
        }

        public object GetDesignerProperty(string key) {
            return DesignerProperties[key];
        }

        
        public ArrayList PropertyPages {
            get {
                return pages;
            }
            set {
                pages = value;
            }
        }

        /// <summary>
        /// Reads a public IsEnabled property through reflection. If there is none, the failure is
        /// swallowed and the stored flag is returned; it is false unless an earlier read set it. A
        /// readable IsEnabled overwrites the stored flag with its negation, and a non-bool value
        /// makes the cast throw outside the try.
        /// </summary>
        public bool Disabled {
            get {
                object enabled = null;
                try {
                    enabled = Component.GetType().GetProperty("IsEnabled").GetValue(Component, null);
                } catch {
                }

                if (enabled != null) {
                    disabled = !(bool)enabled;
                }
                return disabled;
            }
        }



        /// <summary>
        /// Translated once when the type initialises, and used both as the grouping key and as the
        /// shown title for properties without a category.
        /// </summary>
        private static readonly string NO_CATEGORY_KEY = JalteZa.Framework.Translation.Translate.This("(No Category)");

        /// <summary>
        /// Create property pages to go into the property sheet dialog
        /// </summary>
        /// <returns></returns>
        public static ArrayList WrapPropertyPages(JalteZa.Core.Utilities.ClassInformation info, string[] exclude, out List<string> ambiguousProperties) {
            // Calls the full overload with no component, so non-browsable properties are dropped
            // while IsHidden and IsValid are not checked.
            return WrapPropertyPages(info, exclude, null, false, false, out ambiguousProperties);
        }

        /// <summary>
        /// Create property pages to go into the property sheet dialog
        /// </summary>
        /// <returns></returns>
        public static ArrayList WrapPropertyPages(JalteZa.Core.Utilities.ClassInformation info, string[] exclude, IOrchestrationComponent comp, bool includeHidden, bool includeInvalid, out List<string> ambiguousProperties) {
            // The result is null when the class has no properties. Otherwise it is a list of
            // DictionaryEntry pages, each pairing a page title with a list of DictionaryEntry
            // sections, and each section pairs a title with its NVParamComponentProperty list.
            // Entries in exclude match property names, categories, joined page names and ordered
            // page names regardless of case, and a null exclude array throws.
            Hashtable justPageNames = new Hashtable();
            Hashtable justCategories = new Hashtable();
            ArrayList list = new ArrayList();
            ArrayList stringExclude = new ArrayList();
            ambiguousProperties = new List<string>();

            foreach (string exStr in exclude)
                stringExclude.Add(exStr.ToLower());

            // ambiguousProperties is already set, so on this early return the out list is empty
            // rather than null.
            if (info.Properties == null || info.Properties.Length == 0)
                return null;

            //add the properties to its grouping
            foreach (JalteZa.Core.Utilities.PropertyHelp p in info.Properties) {
                if (stringExclude.Contains(p.PropertyName.ToLower()))
                    continue;

                NVParamComponentProperty tmpProp = null;

                try {
                    // Wrapped against the component instance when one is given, else against the
                    // class type. A property that reflection finds ambiguous is recorded once in
                    // ambiguousProperties and skipped.
                    tmpProp = comp != null ? new NVParamComponentProperty(p, comp) : new NVParamComponentProperty(p, info.ComponentType);
                } catch (System.Reflection.AmbiguousMatchException) {
                    if (!ambiguousProperties.Contains(p.PropertyName)) ambiguousProperties.Add(p.PropertyName);
                    continue;
                }

                // hide properties for the runtime sheet
                if (!includeHidden) {

                    if (!tmpProp.Browsable) {
                        continue;
                    }

                    // skip over the hidden properties if a component is specified, ie we are designing
                    // this is because there are some properties that are hidden by runtime that we want
                    // to show at design time
                    if (comp != null && tmpProp.IsHidden) {
                        continue;
                    }
                }

                // When includeInvalid is true, properties whose IsValid is false are dropped; when
                // it is false, validity is not checked.
                if (includeInvalid) {
                    if (!tmpProp.IsValid) {
                        continue;
                    }
                }

                list.Add(tmpProp);

            }

            //sort the lists...put them into an array
            object[] values = list.ToArray(typeof(NVParamComponentProperty)) as NVParamComponentProperty[];

            // Sorting comes before the names are split, so the comparer sees the original property
            // names. The split then rewrites PropertyName on the wrapper objects themselves.
            Array.Sort(values, new NVParamComponentPropertyComparer());

            list = new ArrayList();
            foreach (object val in values) {
                NVParamComponentProperty tmpProp = (NVParamComponentProperty)val;
                tmpProp.PropertyName = JalteZa.Framework.CamelCaseSpliter.SplitCamelCaseString(tmpProp.PropertyName);
                list.Add(tmpProp);
            }

            //put them into hashtable of arraylists
            foreach (NVParamComponentProperty p in list) {
                // Categories are grouped by lowercase name, so "Data" and "data" share a group. A
                // null category is filed under NO_CATEGORY_KEY, while an empty one keeps the key
                // "" until the page step below.
                string category = NO_CATEGORY_KEY;
                if (p.Category != null)
                    category = p.Category.ToLower();
                if (stringExclude.Contains(category))
                    continue;

                ArrayList propList = (ArrayList)justCategories[category];
                if (propList == null) {
                    propList = new ArrayList();
                    justCategories[category] = propList;
                }
                propList.Add(p);
            }

            //reset the category names (for the class attributes only) after everything's been combined
            PropertyPageJoinAttribute[] propJoins = (PropertyPageJoinAttribute[])info.ComponentType.GetCustomAttributes(typeof(PropertyPageJoinAttribute), true);

            // Each join moves the categories listed in OldPages onto one page keyed by the
            // lowercase NewPageName, one section per category titled with its capitalised name.
            // For example, OldPages "Connection" and "Security" with NewPageName "Settings" give
            // page "settings" with two sections. Categories leave the pool even when the new page
            // name is excluded, and then they appear nowhere.
            foreach (PropertyPageJoinAttribute propJoin in propJoins) {
                ArrayList props = new ArrayList();
                foreach (string oldPage in propJoin.OldPages) {
                    if (justCategories[oldPage.ToLower()] != null) {
                        string categoryName = oldPage;
                        categoryName = JalteZa.Framework.CapitalizationUtil.CapitalizeString(categoryName);
                        props.Add(new DictionaryEntry(categoryName, justCategories[oldPage.ToLower()]));
                        justCategories.Remove(oldPage.ToLower());
                    }
                }
                if (stringExclude.Contains(propJoin.NewPageName.ToLower()))
                    continue;

                ArrayList curpage = (ArrayList)justPageNames[propJoin.NewPageName.ToLower()];
                // A page already made by an earlier join of the same name gets these sections
                // added, and a join that found none of its categories makes no page.
                if (curpage != null)
                    curpage.AddRange(props);
                else if (props.Count > 0)
                    justPageNames.Add(propJoin.NewPageName.ToLower(), props);
            }

            // Each category no join took becomes its own page, with one section titled from its
            // first property's Category. Null or empty categories go to the NO_CATEGORY_KEY page,
            // and a name matching a joined page adds a section to that page.
            if (justCategories.Count > 0) {
                foreach (DictionaryEntry deProperties in justCategories) {
                    ArrayList alProperties = (ArrayList)deProperties.Value;
                    if (alProperties == null || alProperties.Count == 0)
                        continue;
                    NVParamComponentProperty propHelp = (NVParamComponentProperty)alProperties[0];
                    string proppageName = propHelp.Category;
                    string propLower;
                    if (proppageName == null || proppageName.Length == 0) {
                        propLower = NO_CATEGORY_KEY;
                        proppageName = NO_CATEGORY_KEY;
                    } else {
                        propLower = proppageName.ToLower();
                        proppageName = JalteZa.Framework.CapitalizationUtil.CapitalizeString(proppageName);
                    }

                    ArrayList data = new ArrayList();
                    data.Add(new DictionaryEntry(proppageName, alProperties));
                    ArrayList page = (ArrayList)justPageNames[propLower];
                    if (page != null)
                        page.AddRange(data);
                    else if (data.Count > 0)
                        justPageNames.Add(propLower, data);
                }
            }

            //add the page order attribute in the list
            ArrayList orderedList = new ArrayList();

            //add the uncategorized section
            if (justPageNames.ContainsKey(NO_CATEGORY_KEY)) {
                // The uncategorised page, when present, comes first.
                orderedList.Add(new DictionaryEntry(NO_CATEGORY_KEY, justPageNames[NO_CATEGORY_KEY]));
                justPageNames.Remove(NO_CATEGORY_KEY);
            }

            PropertyPageOrderAttribute[] orders = (PropertyPageOrderAttribute[])info.ComponentType.GetCustomAttributes(typeof(PropertyPageOrderAttribute), true);
            // Explicit order applies only when exactly one PropertyPageOrderAttribute is found.
            // Listed names are matched regardless of case, and a listed name with no page still
            // adds an entry whose value is null.
            if (orders.Length == 1) {
                foreach (string pageOrder in orders[0].PageNames) {
                    string pageOrderLwr = pageOrder;
                    if (stringExclude.Contains(pageOrderLwr.ToLower()))
                        continue;
                    string pageOrderTmp = pageOrderLwr;
                    pageOrderTmp = JalteZa.Framework.CapitalizationUtil.CapitalizeString(pageOrderTmp);
                    orderedList.Add(new DictionaryEntry(pageOrderTmp, justPageNames[pageOrderLwr.ToLower()]));
                    justPageNames.Remove(pageOrderLwr.ToLower());
                }
            }

            //do the rest alphabetically    
            ArrayList remaining = new ArrayList(justPageNames.Keys);
            // Pages not yet placed follow in the sorted order of their lowercase keys, titled by
            // capitalising those keys.
            remaining.Sort();
            foreach (string pageOrderLwr in remaining) {
                string pageOrderTmp = pageOrderLwr;
                pageOrderTmp = JalteZa.Framework.CapitalizationUtil.CapitalizeString(pageOrderTmp);
                orderedList.Add(new DictionaryEntry(pageOrderTmp, justPageNames[pageOrderLwr]));
                justPageNames.Remove(pageOrderLwr);
            }

            return orderedList;
        }

        /// <summary>
        /// Select the reporting description if it exists, otherwise return null.
        /// </summary>
        public string ReportingDescription {
            // Searches the component's runtime class and its base classes for the attribute. An
            // empty description is treated like a missing one and gives null.
            get {
                ReportingDescriptionAttribute searchElement =
                    Attribute.GetCustomAttribute(Component.GetType(), typeof(ReportingDescriptionAttribute), true) as ReportingDescriptionAttribute;
                if (searchElement != null) {
                    string desc = searchElement.GetReportingDescriptionHTML(Component);
                    if (!string.IsNullOrEmpty(desc))
                        return desc;
                }
                return null;
            }
        }
    }
}
