/*
 * Defines a test orchestration project type and the data classes that orchestration projects use.
 * TestProject answers each AbstractOrchestrationProject hook with a fixed value: the Maestro
 * project type, BrivoronModel as the model type, no deployment info and empty execution links.
 * ApplicationProperty expands ${...} placeholders in its value from the default Ensemble server
 * registration, environment variables or the registry. ProjectSerializationBinder maps serialized
 * type names to types, searching the project's dynamic assemblies before the wider process.
 * ExecutionLinks, ExecutionTarget and ExecutionMethod describe invokable URLs, their methods and
 * their parameters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.IO.Compression;

using JalteZa.Core.Utilities;

using System.ServiceModel;
using System.ServiceModel.Channels;
using JalteZa.Core.Models.Brivoron;

using JalteZa.Framework.Translation;

namespace JalteZa.Core
{
  public class TestProject : AbstractOrchestrationProject
  {
    public TestProject(FileInfo file) : base(file)
    {
    }

    public TestProject(object parm, FileInfo file)
      : base(file)
    {
    }

    public override ProjectTypeEnum GetProjectType()
    {
      return ProjectTypeEnum.Maestro;
    }

    /// <summary>
    /// The primary flag is ignored, so primary and secondary models both use BrivoronModel.
    /// </summary>
    public override Type GetModelType(Boolean primary)
    {

      return typeof(BrivoronModel);      
    }

    public override Boolean OnlyAllowSimpleTypesAsInputsOnInvokableModels()
    {
      return false;
    }

    public override Object CreateDeploymentInfo()
    {
      return null;
    }

    /// <summary>
    /// Returns links with no primary target and a null target array; baseURL and baseDirectory are
    /// not used.
    /// </summary>
    public override ExecutionLinks GetDeploymentURLFromBase(string baseURL, string baseDirectory )
    {
        ExecutionLinks l = new ExecutionLinks();

        return l;
    }

    public override bool ShowInputsOnInvokableModel()
    {
        return true;
    }

    public override bool ShowOutputsOnInvokableModel()
    {
        return true;
    }

    public override bool AllowMultipleInvokePoints()
    {
        return true;
    }

    public override void AddDeploymentArtifacts(DirectoryInfo location, Boolean includeDeploymentArtifacts)
    {       
    }
  }

  [Serializable()]
  public class ApplicationProperty
  {
    public String PropertyName;
    public String PropertyValue;

    /// <summary>
    /// Expands each ${name} or ${prefix:name} placeholder from left to right and returns the new
    /// string, leaving PropertyValue unchanged; PropertyValue must not be null, since its Length is
    /// read.
    /// </summary>
    internal String Evaluate()
    {
      String myPropertyValue = PropertyValue;

      int start, end;
      // i restarts at end + 1, which after the adjustment at the bottom is just past the inserted
      // value, so text that comes from a value is never scanned again for placeholders.
      for (int i = 0; i < myPropertyValue.Length; i = end + 1)
      {
        start = myPropertyValue.IndexOf("${", i);
        if (start == -1)
          break;
        int noPrefixStart = start + 2;
        end = myPropertyValue.IndexOf('}', noPrefixStart);
        if (end == -1)
          throw new FormatException(string.Format("Unclosed ${{ found in property {0}", PropertyName));
        // The colon is searched for only between "${" and "}", so a colon after the brace does not
        // count; the first colon splits the prefix from the name.
        int colonPos = myPropertyValue.IndexOf(':', noPrefixStart, end - noPrefixStart);
        string prefix;
        string name;
        if (colonPos == -1)
        {
          prefix = null;
          name = myPropertyValue.Substring(noPrefixStart, end - noPrefixStart);
        }
        else
        {
          prefix = myPropertyValue.Substring(noPrefixStart, colonPos - noPrefixStart);
          name = myPropertyValue.Substring(colonPos + 1, end - colonPos - 1);
        }

        string value = null;
        // With no prefix, each constant is compared after dropping its first two characters and
        // its last one, so a constant written in the same ${...} form matches the bare name; any
        // other name leaves value null.
        if( prefix == null )
        {
            // The default server is looked up for every unprefixed placeholder, but a missing
            // registration throws only when one of the four Ensemble names matches.
            ServerRegistration reg = LocalMachineService.GetInstance().GetMachineInfo().GetDefaultEnsembleServer();
            if( name == JalteZa.Core.Utilities.Constants.DATA_ENSEMBLE_URL_REPLACE.Substring(2, JalteZa.Core.Utilities.Constants.DATA_ENSEMBLE_URL_REPLACE.Length-3) )
            {
                if( reg == null )
                    throw new System.Exception("No Ensemble servers are registered.  Check local machine configuration and make sure at least one server has the 'Ensemble' role");
                value = reg.GetEnsembleURL();
            }
            else if( name == JalteZa.Core.Utilities.Constants.DATA_ENSEMBLE_IP_ADDRESS_REPLACE.Substring(2, JalteZa.Core.Utilities.Constants.DATA_ENSEMBLE_IP_ADDRESS_REPLACE.Length-3) )
            {
                if( reg == null )
                    throw new System.Exception("No Ensemble servers are registered.  Check local machine configuration and make sure at least one server has the 'Ensemble' role");
                value = reg.IpAddress;
            }
            else if( name == JalteZa.Core.Utilities.Constants.DATA_ENSEMBLE_USERID_REPLACE.Substring(2, JalteZa.Core.Utilities.Constants.DATA_ENSEMBLE_USERID_REPLACE.Length-3) )
            {
                if( reg == null )
                    throw new System.Exception("No Ensemble servers are registered.  Check local machine configuration and make sure at least one server has the 'Ensemble' role");
                value = reg.EnsembleUserID;
            }
            else if( name == JalteZa.Core.Utilities.Constants.DATA_ENSEMBLE_PASSWORD_REPLACE.Substring(2, JalteZa.Core.Utilities.Constants.DATA_ENSEMBLE_PASSWORD_REPLACE.Length-3) )
            {
                if( reg == null )
                    throw new System.Exception("No Ensemble servers are registered.  Check local machine configuration and make sure at least one server has the 'Ensemble' role");
                value = reg.EnsemblePassword;
            }
        }
        else if (string.Equals(prefix, "environment", StringComparison.OrdinalIgnoreCase))
        {
          value = Environment.GetEnvironmentVariable(name);
        }
        else if (string.Equals(prefix, "registry", StringComparison.OrdinalIgnoreCase))
        {
          // The name is split at its last backslash into key path and value name, e.g.
          // "HKEY_LOCAL_MACHINE\Software\App\Path" gives key "HKEY_LOCAL_MACHINE\Software\App" and
          // value "Path"; a name with no backslash, or ending in one, throws.
          int lastSlashPos = name.LastIndexOf('\\');
          if (lastSlashPos == -1 || lastSlashPos == name.Length - 1)
            throw new FormatException(string.Format("Invalid registry path used in property {0}", PropertyName));
          Object regValue = Microsoft.Win32.Registry.GetValue(name.Substring(0, lastSlashPos), name.Substring(lastSlashPos+1), null);
          if (regValue != null)
            value = regValue.ToString();
        }
        else
        {
          throw new FormatException(string.Format("Unknown prefix {0} in property {1}", prefix, PropertyName));
        }
        // Unknown unprefixed names, unset environment variables and missing registry values all
        // become empty, so the placeholder is simply removed.
        if (value == null)
          value = string.Empty;
        myPropertyValue = myPropertyValue.Substring(0, start) + value + myPropertyValue.Substring(end + 1);
        // Shifts end by the change in length, e.g. "a${x}b" with x = "hello": start 1, end 4,
        // placeholder length 4, value length 5, so end becomes 5 and the scan resumes at 'b' in
        // "ahellob".
        end += value.Length - (end + 1 - start);
      }
      return myPropertyValue;
    }
  }

  public class ComponentLocation
  {
    public String ModelName;
    public String ModelID;
    public String ImageName;
    public String ComponentName;
    public String ComponentID;
    public Single X;
    public Single Y;
    public Single Width;
    public Single Height;
  }

  /// <summary>
  /// Resolves type names during deserialization, trying project assemblies, then loaded assemblies,
  /// then loading by name, then Type.GetType.
  /// </summary>
  public class ProjectSerializationBinder : SerializationBinder
  {
      public JalteZaAssemblyInfo[] assemblies;

      /// <summary>
      /// The project's dynamic assemblies are read once here, at construction.
      /// </summary>
      public ProjectSerializationBinder(AbstractOrchestrationProject project)
      {
          assemblies = project.GetDynamicAssemblies();
      }

      public override Type BindToType(String assemblyName, String typename)
      {
          Type found = null;
          
          // first look through any assemblies declared as part of the project
          if (assemblies != null) foreach (JalteZaAssemblyInfo assembly in assemblies)
          {
              // Project assemblies must match the full assembly name exactly; a match that lacks
              // the type falls through to the next step.
              if( assembly.AssemblyData.FullName.Equals(assemblyName) )
                    found = assembly.AssemblyData.GetType(typename);
              if (found != null)
                  return found;
          }

          // then look in any assemblies already loaded
          foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
          {
              // Loaded assemblies are searched by type name alone, ignoring assemblyName, so the
              // first loaded assembly that holds a type of that name is returned.
              found = assembly.GetType(typename);
              if (found != null)
                  return found;                  
          }

          // then try to load the missing assembly
          System.Reflection.Assembly loadedAssembly = System.Reflection.Assembly.Load(assemblyName);
          found = loadedAssembly.GetType(typename);
          if (found != null)
              return found;

          // then look in general for the type on our path
          found = Type.GetType(typename);
          if (found != null)
              return found;

          throw new Exception(Translate.This("could not find type") + " " + typename );
      }
  }    
  
    /// <summary>
    /// Container for the types of results that can be returned when querying the Orchestration engine for a deployment URL
    /// </summary>
    public class ExecutionLinks
    {
        public ExecutionTarget PrimaryExecutionTarget;
        public ExecutionTarget[] ExecutionTargets;
        public string DebuggingServiceUri;

        /// <summary>
        /// Each call copies the current targets into a new array one element longer; the first call
        /// creates a one-element array.
        /// </summary>
        public void AddTarget(ExecutionTarget t)
        {
            if (ExecutionTargets == null)
                ExecutionTargets = new ExecutionTarget[] { t };
            else
            {
                List<ExecutionTarget> links = new List<ExecutionTarget>(ExecutionTargets);
                links.Add(t);
                ExecutionTargets = links.ToArray();
            }
        }
    }

    /// <summary>
    /// Container for parameters passed to models at runtime
    /// </summary>
    public class ExecutionParamter
    {
        public string Name;
        public Type ParamterType;
        public object DefaultValue;
        public bool IsRequired;
    }

    /// <summary>
    /// Container for publiching URLs that can be invoked within an orchestration project (typically a model USP)
    /// </summary>
    public class ExecutionTarget
    {
        private String displayName;
        public String URL;
        public ExecutionMethod[] Methods;    // optional; only set if client apps need to be able to prompt for parameter input
        public String DisplayName
        {
            get
            {
                if (displayName != null)
                    return displayName;
                else
                    return URL == null ? Translate.This("Invoke") : URL.Contains("/") ? URL.Substring(URL.LastIndexOf("/")+1) : URL;
            }
            set
            {
                displayName = value;
            }
        }
        
        /// <summary>
        /// Display hints for client apps: whether the target starts collapsed and whether it
        /// appears in a named tab.
        /// </summary>
        public bool StartCollapsed = false;
        public bool ShowInTab = false;
        public String TabName = "(none)";        
    }

    public class URLExecutionTarget : ExecutionTarget
    {
        public JalteZa.Core.Utilities.ParamType[] Parameters;
        public System.Collections.Hashtable ParameterDefaults;
    }

    /// <summary>
    /// Container for method names exposed by a publically invokable URL
    /// </summary>
    public class ExecutionMethod
    {
        public String MethodName;
        public ExecutionParamter[] MethodExecutionParameters;
        public Type ReturnType;
        public String ModelId;
        public bool IsTestMethod;
    }

}
