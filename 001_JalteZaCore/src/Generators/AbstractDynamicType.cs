/*
 * Turns a generated type definition into a compiled assembly and hands the result to the local
 * deployment service. Derived classes supply the generated source as file paths. WriteAssembly
 * checks those files and compiles them through the CodeDom C# provider, using references gathered
 * by PrepareCompiler. It writes a plain .dll, or, when any included assembly is flagged for the
 * XDLL, compiles into a temporary folder and packs the result with those assemblies through
 * XDLLBuilder. The included assemblies live in one array that is read from and written to storage
 * streams, loaded into the AppDomain after reading, and consulted again when the file-based
 * Compile decides what to install.
 */
using System;
using JalteZa.Framework;
using System.Collections;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ServiceModel;
using JalteZa.Core.Deployment;
using System.Windows.Forms;
using System.ComponentModel;
using JalteZa.Framework.Loader;
using System.Reflection;
using JalteZa.Framework.WizardFramework;
using JalteZa.Framework.Translation;
using System.Runtime.InteropServices;

namespace JalteZa.Core.Generators
{
	/// <summary>
	/// Base for dynamic type definitions: derived classes produce the source files and may filter
	/// the swept references, while this class handles compilation, packaging, storage of the shared
	/// fields and the wizard entry point.
	/// </summary>
	public abstract class AbstractDynamicType : AbstractValidationObject, IDynamicTypeDefinition
	{
		#region constructor
		protected AbstractDynamicType()
		{
		}
		#endregion

		#region attributes
		/// <summary>
		/// Three spaces per nesting level in the text built by GetDataHandlerCode; the generated
		/// class sits one level in and its members two.
		/// </summary>
		private const string IndentLine = "   ";
		/// <summary>
		/// Shared by all instances; debug entries trace assembly loading in PrepareCompiler and
		/// error entries record assemblies that could not be examined.
		/// </summary>
		private static Log log = new Log("JalteZa.DynamicTypes");
        /// <summary>
        /// Full CLR names of primitive and common framework types; "System.Nullable`1" is the
        /// reflection name of the generic Nullable definition, listed beside the non-generic
        /// System.Nullable. The array is public and writable, so any caller can change its entries.
        /// </summary>
        public static string [] BuiltInTypeNames = new string[] {
            "System.Boolean",
            "System.Byte",
            "System.Char",
            "System.DateTime",
            "System.Decimal",
            "System.Double",
            "System.Int16",
            "System.Int32",
            "System.Int64",
            "System.Nullable",
            "System.Nullable`1",
            "System.Object",
            "System.SByte",
            "System.Single",
            "System.String",
            "System.UInt16",
            "System.UInt32",
            "System.UInt64",
            "System.Xml.XmlAttribute"
        };
		#endregion

		#region IDynamicTypeDefinition Members

		/// <summary>
		/// Source text of the generated type as a string; the build path in this class works from
		/// the file returned by GetTypeDefinitionCodeFile instead.
		/// </summary>
		public abstract string TypeDefinitionCode
		{
			get;
		}

		/// <summary>
		/// Must return the path of an existing source file; WriteAssembly shows a dialog and
		/// returns false when the path is null, empty or missing on disk.
		/// </summary>
		public abstract string GetTypeDefinitionCodeFile();
        /// <summary>
        /// Optional second source file; null or empty means none, while a non-empty path to a
        /// missing file is reported in a dialog and compilation then proceeds without it.
        /// </summary>
        public abstract string GetAssemblyInfoCodeFile();

        /// <summary>
        /// Collects reference paths for the compiler with at most one path per file name, compared
        /// without case, kept in insertion order so the first path given for a name wins.
        /// </summary>
        private class ReferencedAssemblies
        {
            List<string> paths = new List<string>();
            Dictionary<string, string> assemblies = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            public void Add(string filePath)
            {
                // Example: adding "lib/Foo.dll" and then "other/foo.dll" gives keys "Foo.dll" and
                // "foo.dll", equal under OrdinalIgnoreCase, so only lib/Foo.dll is kept. Plain
                // names such as "System.dll" are their own keys.
                string fileName = Path.GetFileName(filePath);
                if (assemblies.ContainsKey(fileName))
                    return;

                paths.Add(filePath);
                assemblies.Add(fileName, filePath);
            }

            public void Add(Assembly assembly)
            {
                try
                {
                    // Assemblies with no file on disk, or whose Location cannot be read, are
                    // skipped; the empty catch swallows any exception so one such assembly never
                    // stops reference collection.
                    if (File.Exists(assembly.Location))
                        Add(assembly.Location);
                }
                catch { }
            }

            public string[] ToArray()
            {
                return paths.ToArray();
            }
        }

		/// <summary>
		/// Compiles a single source string with only the default references; unlike the file-based
		/// overload it installs nothing.
		/// </summary>
		protected System.CodeDom.Compiler.CompilerErrorCollection Compile(string codeText, string AssemblyOutputName)
		{
			return Compile(codeText, AssemblyOutputName, new string[] {});
		}

		/// <summary>
		/// Compiles an in-memory source string to AssemblyOutputName and returns all diagnostics,
		/// warnings included; PrepareCompiler may throw first if a required or listed assembly
		/// cannot be loaded.
		/// </summary>
		protected virtual System.CodeDom.Compiler.CompilerErrorCollection Compile(string codeText, string AssemblyOutputName, string[] referencedAssemblies)
		{
			Microsoft.CSharp.CSharpCodeProvider cpd = new Microsoft.CSharp.CSharpCodeProvider();

			CompilerParameters cp = PrepareCompiler(AssemblyOutputName, referencedAssemblies);

			CompilerResults cr = cpd.CompileAssemblyFromSource(cp, new string[] { codeText });
			
			return cr.Errors;
		}

        /// <summary>
        /// Compiles source files on disk and, only when no errors are reported, installs the output
        /// through the local RemoteDeploymentObject; install failures are appended to the returned
        /// collection rather than thrown.
        /// </summary>
        protected virtual System.CodeDom.Compiler.CompilerErrorCollection Compile(string AssemblyOutputName, string[] referencedAssemblies, 
            params FileInfo [] codeFiles) {
            Microsoft.CSharp.CSharpCodeProvider cpd = new Microsoft.CSharp.CSharpCodeProvider();
            CompilerParameters cp = PrepareCompiler(AssemblyOutputName, referencedAssemblies);
            
            List<string> files = new List<string>();
            foreach (FileInfo codeFile in codeFiles) {
                files.Add(codeFile.FullName);
            }

            CompilerResults cr = cpd.CompileAssemblyFromFile(cp, files.ToArray());

            if (!cr.Errors.HasErrors)
            {
                // Only the file name is used as the install name, while the full output path is
                // what gets installed.
                string fileName = Path.GetFileName(AssemblyOutputName);
                try
                {
                    List<string> filesToInstall = new List<string>();

                    // Example: included A (IncludeInXDLL false) and B (true) builds [A, B], which
                    // is then cleared, so only the output is installed; with both false the
                    // output, A and B are installed, in that order.
                    bool containsXDLL = false;
                    if (includedAssemblies != null)
                    {
                        foreach (DynamicTypeIncludedAssembly includedAssembly in includedAssemblies)
                        {
                            if (includedAssembly.IncludeInXDLL)
                                containsXDLL = true;

                            filesToInstall.Add(includedAssembly.AssemblyPath);
                        }

                        // Clearing leaves only the compiled output to install whenever at least
                        // one included assembly is flagged for the XDLL.
                        if (containsXDLL)
                            filesToInstall.Clear();
                    }
                    
                    RemoteDeploymentObject rem = RemoteDeploymentObject.GetLocalInstance();
                    // The compiled output is installed first, then each remaining included
                    // assembly under its own file name.
                    rem.InstallCustomLibLocal(fileName, AssemblyOutputName);

                    foreach (string fileToInstall in filesToInstall)
                        rem.InstallCustomLibLocal(Path.GetFileName(fileToInstall), fileToInstall);
                }
                catch (Exception e)
                {
                    // The machine setting decides how much of the exception reaches the message:
                    // only Message when public-only errors are required, otherwise the full
                    // ToString with stack trace.
                    bool isPrivateMode = LocalMachineService.GetInstance().GetMachineInfo().ShowOnlyPublicInformationInErrors;
                    cr.Errors.Add(new CompilerError(fileName, 0, 0, "0", string.Format("Error installing library to customlib folder: {0}", isPrivateMode ? e.Message : e.ToString())));
                }
            }

			return cr.Errors;
        }

		private InvalidReason[] HandleCompilerResults(string AssemblyOutputName, CompilerResults result)
		{
			InvalidReason[] buildReasons;
			ArrayList reasons = new ArrayList();
			
			if (result.Errors.Count == 0)
			{
				buildReasons = null;
			}
			else
			{
				foreach (CompilerError error in result.Errors)
				{
					if (! error.IsWarning)
					{
						string errorText = string.Format(Translate.This("ERROR: {0} - {1} at ({2},{3})"), error.ErrorNumber, error.ErrorText, error.Line, error.Column);

						if (log.IsErrorEnabled)
							log.LogError(this, error.ToString());
						
						reasons.Add(new InvalidReason(this, errorText));
					}
				}

				buildReasons = (InvalidReason[]) reasons.ToArray(typeof(InvalidReason));
			}

			return buildReasons;
		}

        /// <summary>
        /// Virtual entry point; the default just opens the dialog and discards its DialogResult.
        /// </summary>
        public virtual void ShowCreationWizard() {
            ShowCreationWizardDialog();
        }

        /// <summary>
        /// Extra references for WriteAssembly's builds; the default is empty, and each entry must
        /// load in PrepareCompiler or the compile throws before starting.
        /// </summary>
        public virtual string[] CustomReferencedAssemblies {
            get {
                return new string[] { };
            }
        }

        /// <summary>
        /// The framework dlls are added first, then JalteZa.Core and JalteZa.Framework, then the
        /// caller's list, then every file-backed assembly in the current AppDomain that
        /// OnReferencingAssembly accepts. Because duplicates by file name keep the first path,
        /// earlier entries win.
        /// </summary>
        private CompilerParameters PrepareCompiler(string AssemblyOutputName, string[] referencedAssemblies)
		{
			CompilerParameters cp = new CompilerParameters();

			cp.OutputAssembly = AssemblyOutputName;
			// Debug information makes the compiler emit a .pdb next to the output; the XDLL branch
			// of WriteAssembly packs that file when it exists.
			cp.IncludeDebugInformation = true;

            ReferencedAssemblies refAssemblies = new ReferencedAssemblies();
			// These plain file names are passed as they are, for the compiler to resolve; they
			// also take their names in the de-duplicating set, so a later assembly with the same
			// file name is not added.
			refAssemblies.Add("System.dll");
			refAssemblies.Add("System.Drawing.dll");
			refAssemblies.Add("System.Xml.dll");
			refAssemblies.Add("System.Web.Services.dll");
			refAssemblies.Add("System.Data.dll");

			Assembly assembly = AssemblyHandling.TryLoad("JalteZa.Core");
			// Both JalteZa.Core and JalteZa.Framework are required; if either cannot be loaded the
			// compile does not start.
			if (assembly == null)
				throw new Exception(Translate.This("could not load JalteZa.Core dll"));

			refAssemblies.Add(assembly);

			assembly = AssemblyHandling.TryLoad("JalteZa.Framework");
			if (assembly == null)
				throw new Exception(Translate.This("could not load JalteZa.Framework dll"));

			refAssemblies.Add(assembly);

			if (referencedAssemblies != null)
			{
				// Three attempts in order: AssemblyHandling.TryLoad, then Assembly.Load treating
				// the entry as an assembly name, then Assembly.LoadFile treating it as a path; a
				// failure of LoadFile is swallowed by the outer catch and leaves assembly null.
				foreach (string fileName in referencedAssemblies)
				{
					assembly = null;
                    
					try
					{
						if (log.IsDebugEnabled)
                            log.LogDebug(null, "loading assembly " + fileName);

						assembly = AssemblyHandling.TryLoad(fileName);

                        if (assembly == null)
                        {
                            try
                            {
                                assembly = Assembly.Load(fileName);
                            }
                            catch
                            {
                                assembly = Assembly.LoadFile(fileName);
                            }
                        }
					}
					catch
					{
					}

					// Any listed entry that cannot be loaded aborts preparation with an exception
					// naming it, so the compile never runs.
					if (assembly == null)
						throw new Exception(Translate.This("could not load assembly") + " " + fileName);

					if (log.IsDebugEnabled)
						log.LogDebug(null, "referencing assembly " + assembly.Location);
                                            
                    // The assembly is added by its Location, so one without a file on disk is left
                    // out silently even though it loaded.
                    refAssemblies.Add(assembly);
				}
			}

			// Sweeps every assembly loaded in the AppDomain, so the generated code can refer to
			// anything the host has loaded; the reference set therefore depends on what was loaded
			// before this call.
			foreach (Assembly ass in AppDomain.CurrentDomain.GetAssemblies())
			{
                try
                {
                    if (File.Exists(ass.Location))
                    {
                        if (log.IsDebugEnabled)
                            log.LogDebug(null, "referencing assembly " + ass.Location);

                        // Derived types filter here; OnReferencingAssembly is consulted only for
                        // this sweep, never for the required or caller-listed assemblies.
                        if (OnReferencingAssembly(ass))
                        {
                            if (log.IsDebugEnabled)
                                log.LogDebug(null, "assembly referenced" + ass.Location);

                            refAssemblies.Add(ass);
                        }
                    }
                }
                catch
                {
                    // Reached when reading Location or the filter throws; that assembly is skipped
                    // and the sweep continues.
                    if (log.IsErrorEnabled)
                        log.LogError(this, "could not load assembly ");
                }
            }
            
            cp.ReferencedAssemblies.AddRange(refAssemblies.ToArray());

			return cp;
		}
        
        /// <summary>
        /// Base name of the output file, to which WriteAssembly appends .dll or .xdll. Setting it
        /// calls the base IsValid(true); RunValidation below is where an empty name is reported.
        /// </summary>
        public string AssemblyName {
			get {
				return _assemblyName;
			}
			set {
				_assemblyName = value;
				IsValid(true);
			}
		}

		private string _assemblyName;
        
        /// <summary>
        /// Opens a wizard only when this instance implements IWizard and the common type registered
        /// as "WizardForm" implements IWizardUI; a null lookup result also fails the check, because
        /// IsAssignableFrom(null) is false. Either failure shows a message box and returns Cancel.
        /// </summary>
        public virtual DialogResult ShowCreationWizardDialog() {
            if (typeof(IWizard).IsAssignableFrom(GetType())) {
                Type commonType = CommonTypes.GetCommonType("WizardForm");
                if (typeof(IWizardUI).IsAssignableFrom(commonType)) {
                    // A new wizard UI is created on each call and kept in _wizardui, so WizardUI
                    // returns the most recent one, or null before the first successful call.
                    _wizardui = (IWizardUI)Activator.CreateInstance(commonType);
                    return _wizardui.ShowWizard((IWizard)this);
                }
                else {
                    MessageBox.Show(Translate.This("No wizard UI found."), Translate.This("Error"), 
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return DialogResult.Cancel;
                }
            }
            else {
                MessageBox.Show(Translate.This("Type") + " " + GetType().Name + " " + Translate.This("does not implements IWizard interface."), 
                    Translate.This("Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return DialogResult.Cancel;
            }
        }

        public IWizardUI WizardUI {
            get {
                return _wizardui;
            }
        }

        private IWizardUI _wizardui;

		/// <summary>
		/// The only rule checked here is that AssemblyName is neither null nor empty; a
		/// whitespace-only name passes.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			ArrayList reasons = new ArrayList();

			if (this.AssemblyName == null || this.AssemblyName == "")
				reasons.Add(new InvalidReasonTranslated(this, "AssemblyName cannot be empty."));

			// Returns an empty array, not null, when the name is valid.
			return (InvalidReason[]) reasons.ToArray(typeof(InvalidReason));
		}

		#endregion

		/// <summary>
		/// Convenience form that discards the compiler errors, so callers learn of failures only
		/// through exceptions.
		/// </summary>
		protected void GenerateAssembly(string codeText, string asmName)
		{
			GenerateAssembly(codeText, asmName, new string[] {});
		}

		/// <summary>
		/// Exactly empty text is rejected before compiling; otherwise the full diagnostics
		/// collection from Compile is returned.
		/// </summary>
		protected CompilerErrorCollection GenerateAssembly(string codeText, string asmName, string[] referencedAssemblies)
		{
			if (codeText == "")
				throw new TypeDefinitionException(Translate.This("Cannot generate assembly when source code is empty"));

			return this.Compile(codeText, asmName, referencedAssemblies);
		}

        private void CheckReasons(InvalidReason[] reasons) {
            if (reasons != null && reasons.Length > 0) {
                string errors = "";

                foreach (InvalidReason reason in reasons)
                    errors += reason + Environment.NewLine;

                throw new Exception(Translate.This("Compiler failed") + " " + errors);
            }
        }

        /// <summary>
        /// Rejects a null or empty file list and any null entry before compiling; whether the files
        /// exist on disk is not checked here.
        /// </summary>
        protected CompilerErrorCollection GenerateAssembly(string asmName, string[] referencedAssemblies, params FileInfo[] codeFiles) {
            if (codeFiles == null || codeFiles.Length == 0)
                throw new TypeDefinitionException(Translate.This("Cannot generate assembly because source code is empty."));

            foreach (FileInfo file in codeFiles) {
                if (file == null)
                    throw new TypeDefinitionException(Translate.This("Cannot generate assembly because source code is empty."));
            }

            return this.Compile(asmName, referencedAssemblies, codeFiles);
        }
        
        /// <summary>
        /// Hook for the AppDomain sweep in PrepareCompiler; returning false keeps that assembly out
        /// of the references. The default accepts all.
        /// </summary>
        public virtual bool OnReferencingAssembly(Assembly assembly) {
            return true;
        }

        #region included assemblies

        /// <summary>
        /// Starts empty rather than null; ReadFromStream and the setter can replace it, and the
        /// build, install and load paths all read it.
        /// </summary>
        private DynamicTypeIncludedAssembly[] includedAssemblies = new DynamicTypeIncludedAssembly[0];

        /// <summary>
        /// Carrega todas as dlls adicionais necessárias.        
        /// </summary>
        /// <returns></returns>
        public InvalidReason[] LoadIncludedAssemblies() {
            // Warnings are off, so paths that are already loaded are skipped silently.
            return LoadIncludedAssemblies(false);
        }

        /// <summary>
        /// Carrega todas as dlls adicionais necessárias.        
        /// </summary>
        /// <param name="warningIfAlreadyLoaded">Indica se deve entregar uma lista de possíveis erros devido as dlls já terem sido carregadas em outro contexto.
        /// Isso é útil por exemplo, para editores de Dynamic Type, para que se o usuário esqueceu de remover alguma assembly da coleção
        /// dela seja retirada, já que na execução o sistema procura pela dll no appdomain e não pelo caminho original.</param>
        /// <returns></returns>
        public InvalidReason[] LoadIncludedAssemblies(bool warningIfAlreadyLoaded) {
            InvalidReasonsList reasons = new InvalidReasonsList();

            if (includedAssemblies != null && includedAssemblies.Length > 0) {
                foreach (DynamicTypeIncludedAssembly assembly in includedAssemblies) {
                    string caminho = assembly.AssemblyPath;

                    bool skip = false;

                    // Each included path is compared with the Location of every loaded assembly
                    // after lower-casing and trimming both; a match means the path is skipped, and
                    // with the warning flag each match adds one Warning reason.
                    foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies()) {
                        string location;
                        try {
                            location = a.Location;
                        }
                        catch {
                            // Locations that cannot be read are left out of the comparison.
                            continue;
                        }

                        if (location != null && 
                            location.ToLower().Trim() == caminho.ToLower().Trim()) {
                            if (warningIfAlreadyLoaded) {
                                InvalidReason r = new InvalidReasonTranslated(this, "Assembly already loaded.", caminho, BreakLevel.Warning);
                                reasons.Add(r);
                            }
                            
                            skip = true;
                        }
                    }

                    if (skip)
                        continue;

                    try {
                        // The identity read from the file with GetAssemblyName is what gets loaded
                        // into the current AppDomain; any failure becomes an Error-level reason
                        // and the loop moves on to the next assembly.
                        AppDomain.CurrentDomain.Load(System.Reflection.AssemblyName.GetAssemblyName(caminho));
                    }
                    catch (Exception ex1) {
                        bool isPrivate = LocalMachineService.GetInstance().GetMachineInfo().ShowOnlyPublicInformationInErrors;

                        InvalidReason r = new InvalidReason(this, Translate.This("Error loading assembly") + " '" + caminho + "'.", isPrivate ? ex1.Message : ex1.ToString(), BreakLevel.Error);
                        reasons.Add(r);
                    }
                }
            }

            // Returns everything the list gathered, warnings and errors alike.
            return reasons.GetInvalidReasons();
        }
                
        /// <summary>
        /// Replaced as a whole; nothing is loaded on assignment, unlike ReadFromStream, which calls
        /// LoadIncludedAssemblies.
        /// </summary>
        public DynamicTypeIncludedAssembly[] IncludedAssemblies {
            get { return includedAssemblies; }
            set { includedAssemblies = value; }
        }

        #endregion

        #region Assembly writing functions

        /// <summary>
        /// This method generates the assembly and fill it with the dynamictype code
        /// </summary>
        /// <param name="dir">The directory to write the assembly to.</param>
        /// <returns></returns>
        public bool WriteAssembly(DirectoryInfo dir)
        {
            CompilerErrorCollection errors;
            // Errors are discarded; only the success flag is returned.
            return WriteAssembly(dir, out errors);
        }

        /// <summary>
        /// This method generates the assembly and fill it with the dynamictype code
        /// </summary>
        /// <param name="dir">The directory to write the assembly to.</param>
        /// <returns></returns>
        public bool WriteAssembly(DirectoryInfo dir, out CompilerErrorCollection errors)
        {
            // In this form, included assemblies are not copied next to the output.
            return WriteAssembly(dir, out errors, false);
        }

        /// <summary>
        /// This method generates the assembly and fill it with the dynamictype code
        /// </summary>
        /// <param name="dir">The directory to write the assembly to.</param>
        /// <returns></returns>
        public bool WriteAssembly(DirectoryInfo dir, out CompilerErrorCollection errors, bool deployIncludedAssemblies)
        {
            // Declared outside the try so the check after it can see what, if anything, was
            // obtained before an exception.
            string typeDefinitionFile = null;
            string assemblyInfoFile = null;

            try
            {
                // Problems found in this block are shown to the user in a ValidationBreakForm
                // dialog rather than thrown; whether to build is decided afterwards from the file
                // check alone.
                typeDefinitionFile = this.GetTypeDefinitionCodeFile();
                assemblyInfoFile = this.GetAssemblyInfoCodeFile();

                if (string.IsNullOrEmpty(typeDefinitionFile) || ! File.Exists(typeDefinitionFile))
                {
                    InvalidReason[] reasons = new InvalidReason[1];
                    reasons[0] = new InvalidReasonTranslated(null, "The code generated by dynamictype is empty");
                    ValidationBreakForm f = new ValidationBreakForm(reasons);
                    f.ShowDialog();
                }
                else
                {
                    if (! string.IsNullOrEmpty(assemblyInfoFile)
                        && ! File.Exists(assemblyInfoFile))
                    {
                        InvalidReason[] reasons = new InvalidReason[1];
                        reasons[0] = new InvalidReasonTranslated(null, "The assembly info file doesn't exist");
                        ValidationBreakForm f = new ValidationBreakForm(reasons);
                        f.ShowDialog();
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions from the two getters become a dialog, limited to the exception
                // message when the machine requires public-only errors.
                bool isPrivate = LocalMachineService.GetInstance().GetMachineInfo().ShowOnlyPublicInformationInErrors;
                InvalidReason[] reasons = new InvalidReason[1];
                reasons[0] = new InvalidReasonTranslated(null, "Error getting code from dynamictype", isPrivate ? e.Message : e.ToString());
                ValidationBreakForm f = new ValidationBreakForm(reasons);
                f.ShowDialog();
            }

			// Without an existing type definition file there is nothing to compile: false is
			// returned with an empty error collection, so callers see failure without any compiler
			// error.
			if (string.IsNullOrEmpty(typeDefinitionFile) || ! File.Exists(typeDefinitionFile))
			{
                errors = new CompilerErrorCollection();
				return false;
			}
			else
			{
                ArrayList paths = new ArrayList();
                bool isXdll = false;

                // Only assemblies flagged IncludeInXDLL are collected; one flagged entry is enough
                // to switch the output to the packed format.
                if (includedAssemblies != null && includedAssemblies.Length > 0)
                {
                    foreach (DynamicTypeIncludedAssembly includedAssembly in includedAssemblies)
                    {
                        if (includedAssembly.IncludeInXDLL)
                            paths.Add(includedAssembly.AssemblyPath);
                    }
                }

                isXdll = paths.Count > 0;

                // Example: with AssemblyName "Orders" and no flagged assembly the target is
                // Orders.dll in dir; with one flagged assembly it is Orders.xdll.
                string dllPath = Path.Combine(dir.FullName, this.AssemblyName) + (isXdll ? ".xdll" : ".dll");

				if (! dir.Exists)
					dir.Create();

				// An existing target is deleted first; any failure to delete is reported, through
				// a BusinessRuleException, as the file being in use.
				if (File.Exists(dllPath))
				{
					try
					{
						File.Delete(dllPath);
					}
					catch
					{
                        throw new BusinessRuleException(Translate.This("cannot delete") + " " + dllPath + " " + Translate.This("because it is in use.  please close programs using it and try again"));
					}
				}

                FileInfo typeDefinitionFileInfo = new FileInfo(typeDefinitionFile);

                FileInfo assemblyInfoFileInfo = null;
                if (!string.IsNullOrEmpty(assemblyInfoFile))
                    assemblyInfoFileInfo = new FileInfo(assemblyInfoFile);

                // Plain build: compile straight to dllPath, adding the assembly info file only
                // when it exists on disk.
                if (!isXdll)
                {
                    if (assemblyInfoFileInfo != null && assemblyInfoFileInfo.Exists)
                    {
                        errors = this.GenerateAssembly(dllPath, CustomReferencedAssemblies, 
                            typeDefinitionFileInfo, assemblyInfoFileInfo);
                    }
                    else
                    {
                        errors = this.GenerateAssembly(dllPath, CustomReferencedAssemblies, typeDefinitionFileInfo);
                    }

                    // Copying uses File.Copy with overwrite, so an included assembly already
                    // present in the target directory is replaced.
                    if (deployIncludedAssemblies && includedAssemblies != null)
                    {
                        foreach (DynamicTypeIncludedAssembly includedAssembly in includedAssemblies)
                        {
                            string destFileName = Path.Combine(dir.FullName, Path.GetFileName(includedAssembly.AssemblyPath));
                            File.Copy(includedAssembly.AssemblyPath, destFileName, true);
                        }
                    }
                }
                else
                {
                    //
                    // Make the temp dir unique for per-user-session. (Support for Fast User Switch)
                    //
                    DirectoryInfo di = new DirectoryInfo(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
                    di.Create();

                    // The real assembly keeps the .dll extension inside the temporary folder; only
                    // the packed file at dllPath carries .xdll.
                    string realDllFileName = Path.Combine(di.FullName, this.AssemblyName) + ".dll";

                    if (assemblyInfoFileInfo != null && assemblyInfoFileInfo.Exists)
                    {
                        errors = this.GenerateAssembly(realDllFileName, CustomReferencedAssemblies, typeDefinitionFileInfo, assemblyInfoFileInfo);
                    }
                    else
                    { 
                        errors = this.GenerateAssembly(realDllFileName, CustomReferencedAssemblies, typeDefinitionFileInfo);
                    }

                    // The compiled dll is appended after the flagged included assemblies, so the
                    // builder receives them first, then the dll, then its .pdb if one was
                    // produced.
                    paths.Add(realDllFileName);

                    string pdbFile = Path.ChangeExtension(realDllFileName, "pdb");

                    if (File.Exists(pdbFile))
                        paths.Add(pdbFile);

                    string[] files = (string[])paths.ToArray(typeof(string));
                    XDLLBuilder builder = new XDLLBuilder(files);

                    // XDLLBuilder takes the file list at construction and writes the packed result
                    // to dllPath.
                    builder.BuildXDLL(dllPath);

                    try
                    {
                        // Removing the temporary folder is best effort; a failure leaves it behind
                        // without affecting the result.
                        di.Delete(true);
                    }
                    catch
                    {
                    }
                }
                
				// True only when the collection holds no errors; warnings do not count, but
				// install failures added by Compile do.
				return ! errors.HasErrors;
			}

            
        }

        #endregion

        #region IStorable Members
		
		/// <summary>
		/// Restores the fields written by WriteToStream, then loads the included assemblies into
		/// the AppDomain, discarding the reasons LoadIncludedAssemblies returns.
		/// </summary>
		public virtual void ReadFromStream(ObjectReadStream stream)
		{
			// The key "assembyName" is spelled the same way in WriteToStream; both must match for
			// stored objects to round-trip.
			_assemblyName = stream.GetString("assembyName");

            // A missing name falls back to the assembly name just read, and a missing description
            // falls back to an empty string.
            name = (string)stream.GetValue("name", typeof(string), _assemblyName);

            description = (string)stream.GetValue("description", typeof(string), string.Empty);

            // The repository fields keep their current values when their keys are absent.
            if (stream.ContainsValue("_repositoryUrl"))
                _repositoryUrl = stream.GetString("_repositoryUrl");

            if (stream.ContainsValue("_repositoryServiceId"))
                _repositoryServiceId = stream.GetString("_repositoryServiceId");

            // WriteToStream writes only includedAssemblies2; this branch reads the plain
            // path-array form, wrapping each path with false as the second constructor argument.
            // An empty array leaves the current array untouched.
            if (stream.ContainsValue("includedAssemblies")) {
                string[] paths = (string[])stream.GetValue("includedAssemblies", typeof(string[]), new string[] { });
                
                // faz a conversão para o objeto DynamicTypeIncludedAssembly
                if (paths != null && paths.Length > 0)
                {
                    includedAssemblies = new DynamicTypeIncludedAssembly[paths.Length];
                    for (int i = 0; i < paths.Length; i++)
                        includedAssemblies[i] = new DynamicTypeIncludedAssembly(paths[i], false);
                }
            }
            else {
                includedAssemblies = (DynamicTypeIncludedAssembly[])stream.GetValue("includedAssemblies2", typeof(DynamicTypeIncludedAssembly[]), new DynamicTypeIncludedAssembly[] { });
            }

			// Runs after every read, so reading a stored object also loads its included
			// assemblies; paths that are already loaded are skipped.
			LoadIncludedAssemblies();
		}

		public virtual void WriteToStream(ObjectWriteStream stream)
		{
			// Keys must match those read in ReadFromStream; the included assemblies are always
			// written in the includedAssemblies2 form.
			stream.AddValue("assembyName", _assemblyName);
            stream.AddValue("includedAssemblies2", includedAssemblies);
            stream.AddValue("name", name);
            stream.AddValue("description", description);
            stream.AddValue("_repositoryUrl", _repositoryUrl);
            stream.AddValue("_repositoryServiceId", _repositoryServiceId);
		}
        #endregion

        #region Node creation functions

        /// <summary>
        /// Builds C# source text for a class named className plus "DataHandler", indented one level
        /// so it can sit inside a namespace block. Every variant gets CreateNew, DataType and a
        /// CanConvertFrom that always returns false; enums also get ConvertFromTypes and Convert.
        /// Base types and interfaces are written as bare names, so the file receiving the text must
        /// make them resolvable.
        /// </summary>
        protected string GetDataHandlerCode(string className, bool isEnum)
		{
			StringBuilder sb = new StringBuilder();
			
			sb.Append(Environment.NewLine);
			sb.Append(IndentLine);
			
			// Example: className "Color" with isEnum true yields "public class ColorDataHandler :
			// AbstractSimpleDataHandler, ISingleValueDataHandler  {"; with false the base is
			// AbstractDataHandler and the interface is IMultipleValueDataHandler.
			if (isEnum)
				sb.Append("public class " + className + "DataHandler : AbstractSimpleDataHandler, ISingleValueDataHandler  {");
			else
				sb.Append("public class " + className + "DataHandler : AbstractDataHandler, IMultipleValueDataHandler  {");
			
			sb.Append(Environment.NewLine);
			sb.Append(Environment.NewLine);

			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append("public override object CreateNew(bool array)");
			sb.Append(Environment.NewLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append("{");
			sb.Append(Environment.NewLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append("if (array)");
			sb.Append(Environment.NewLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			// The array form returns an empty array of the type; the single form calls the
			// parameterless constructor, which for an enum gives its zero value.
			sb.AppendFormat("return new {0}[0];", className);
			sb.Append(Environment.NewLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append("else");
			sb.Append(Environment.NewLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.AppendFormat("return new {0}();", className);
			sb.Append(Environment.NewLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append("}");
			sb.Append(Environment.NewLine);
			sb.Append(Environment.NewLine);

			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append("public override Type DataType");
			sb.Append(Environment.NewLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append("{");
			sb.Append(Environment.NewLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append("get");
			sb.Append(Environment.NewLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append("{");
			sb.Append(Environment.NewLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.AppendFormat("return typeof({0});", className);
			sb.Append(Environment.NewLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append("}");
			sb.Append(Environment.NewLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append("}");
			sb.Append(Environment.NewLine);
			sb.Append(Environment.NewLine);

			sb.Append(IndentLine);
			sb.Append(IndentLine);
			// The opening brace is appended on the same line as the signature; this affects only
			// the layout of the generated text.
			sb.Append("protected override bool CanConvertFrom(Type type)");
			sb.Append("{");
			sb.Append(Environment.NewLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append("return false;");
			sb.Append(Environment.NewLine);
			sb.Append(IndentLine);
			sb.Append(IndentLine);
			sb.Append("}");
			sb.Append(Environment.NewLine);
			sb.Append(Environment.NewLine);

			// For a non-enum, these two indents are followed only by the newline below, leaving a
			// whitespace-only line in the output.
			sb.Append(IndentLine);
			sb.Append(IndentLine);


			if (isEnum)
			{
				sb.Append("public override Type[] ConvertFromTypes()");
				sb.Append(Environment.NewLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append("{");
				sb.Append(Environment.NewLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				// The generated handler lists strings and the enum itself as accepted inputs for
				// Convert.
				sb.Append("return new Type[] {");
				sb.Append(Environment.NewLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append("typeof(string),");
				sb.Append(Environment.NewLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.AppendFormat("typeof({0})", className);
				sb.Append(Environment.NewLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append("};");
				sb.Append(Environment.NewLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append("}");
				sb.Append(Environment.NewLine);
				sb.Append(Environment.NewLine);

				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append("public override object Convert(object o)");
				sb.Append(Environment.NewLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append("{");
				sb.Append(Environment.NewLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.AppendFormat("if (o is {0})",className);
				sb.Append(Environment.NewLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append("{");
				sb.Append(Environment.NewLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.AppendFormat("return ({0})o;", className);
				sb.Append(Environment.NewLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append("}");
				sb.Append(Environment.NewLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				// Values that are not already the enum go through Enum.Parse on their ToString
				// form, which is case-sensitive: "Red" with Color returns Color.Red, while a
				// string naming no member makes the generated code throw.
				sb.AppendFormat("return ({0})Enum.Parse(typeof({0}),o.ToString());", className);
				sb.Append(Environment.NewLine);
				sb.Append(IndentLine);
				sb.Append(IndentLine);
				sb.Append("}");
			}

			// Closes the class at one indent level; the text ends with a newline.
			sb.Append(Environment.NewLine);
			sb.Append(IndentLine);
			sb.Append("}");
			sb.Append(Environment.NewLine);
			

			return sb.ToString();
		}
		#endregion

        #region RepositoryUrl

        /// <summary>
        /// Plain stored value, persisted under the "_repositoryUrl" key; nothing else in this class
        /// reads it.
        /// </summary>
        public string RepositoryUrl {
            get {
                return _repositoryUrl;
            }
            set {
                _repositoryUrl = value;
            }
        }

        private string _repositoryUrl;
        private string _repositoryServiceId;

        /// <summary>
        /// Plain stored value, persisted under the "_repositoryServiceId" key and kept unchanged on
        /// read when that key is absent.
        /// </summary>
        public string RepositoryServiceId {
            get {
                return _repositoryServiceId;
            }
            set {
                _repositoryServiceId = value;
            }
        }

        private string name;

        /// <summary>
        /// When no name was stored, it is set on read to the stored assembly name.
        /// </summary>
        public string Name {
            get {
                return name;
            }
            set {
                name = value;
            }
        }

        private string description;

        /// <summary>
        /// Read back as an empty string when it is absent from the stream.
        /// </summary>
        public string Description {
            get {
                return description;
            }
            set {
                description = value;
            }
        }

        #endregion        
    }
}
