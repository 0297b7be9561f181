/*
 * Preferences object handed to the designer library: a few settings can be edited, most are fixed
 * answers, and the two deployment paths come from the root given at construction.
 */
using System;
using System.Collections;
using System.IO;
using JalteZa.Core.Utilities;

namespace CoreExample
{
    /// <summary>
    /// The designer preferences a program that creates projects hands to the library: defaults for new
    /// projects and deployment, kept in a table by name.
    /// </summary>
    public class ExamplePreferences : IDesignerPreferences
    {
        /// <summary>
        /// Nothing in this class adds to the table, so the indexer returns null for every name
        /// unless other code fills it.
        /// </summary>
        private readonly Hashtable values = new Hashtable();
        private string defaultXmlNameSpace = "http://localhost/CoreExample";
        private bool promptForBasicFormData;
        private bool enableLocalizationSupport;
        private int cacheTimeoutInMin = 10;
        private readonly string deploymentRoot;

        /// <summary>
        /// The root is kept as given; both LocalDeploymentRoot and DefaultDeployDirectory are
        /// derived from it.
        /// </summary>
        public ExamplePreferences(string deploymentRoot)
        {
            this.deploymentRoot = deploymentRoot;
        }

        public object this[string name]
        {
            get { return values[name]; }
        }

        public string DefaultXmlNameSpace
        {
            get { return defaultXmlNameSpace; }
            set { defaultXmlNameSpace = value; }
        }

        public bool PromptForBasicFormData
        {
            get { return promptForBasicFormData; }
            set { promptForBasicFormData = value; }
        }

        public bool EnableLocalizationSupport
        {
            get { return enableLocalizationSupport; }
            set { enableLocalizationSupport = value; }
        }

        /// <summary>
        /// These return constant values; among them only BusinessModelErrorsAreWarnings returns
        /// true.
        /// </summary>
        public bool PrePopulateConnectionStringsOnGeneratedComponents { get { return false; } }
        public bool ShowBusinessModel { get { return false; } }
        public bool AddBusinessModelToNewProjects { get { return false; } }
        public bool BusinessModelErrorsAreWarnings { get { return true; } }
        public bool AddDefaultSwimLane { get { return false; } }
        public bool RemoveDeployDirectoryItself { get { return false; } }
        public bool IncludeCustomLibs { get { return false; } }

        public int CacheTimeoutInMin
        {
            get { return cacheTimeoutInMin; }
            set { cacheTimeoutInMin = value; }
        }

        public bool EnableEnsembleIntegration { get { return false; } }
        public string LocalDeploymentRoot { get { return deploymentRoot; } }
        /// <summary>
        /// Computed on each call by appending a deploy folder to the root with Path.Combine, which
        /// throws if the root is null.
        /// </summary>
        public string DefaultDeployDirectory { get { return Path.Combine(deploymentRoot, "deploy"); } }
    }
}
