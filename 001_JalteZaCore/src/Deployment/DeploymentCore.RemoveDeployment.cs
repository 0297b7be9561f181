using System;
using System.IO;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Deployment
{
    public partial class DeploymentCore
    {
        /// <summary>
        /// Removes an application deployed (as a release) under that name: its IIS virtual directory,
        /// when this core creates them, and its folder under the physical root.
        /// </summary>
        /// <param name="projectName">Name the application was deployed under</param>
        public void RemoveDeployment(string projectName)
        {
            if (projectName == null || projectName.Length < 1)
            {
                throw new Exception(Translate.This("Invalid Application Name"));
            }

            string DirectoryName = GetEntryPath(PhysicalRootDirectory + "Release", projectName);

            if (CreateIISVirtualDirectory && VirtualDirectoryExists(IISRootPath + "/" + projectName))
            {
                if (!DeleteVirtualDirectory(projectName, DirectoryName))
                {
                    throw new Exception(Translate.This("Unable to delete Virtual Directory"));
                }
            }

            if (Directory.Exists(DirectoryName))
            {
                Directory.Delete(DirectoryName, true);
                log.LogInfo(this, "application " + projectName + " removed");
            }
            else
            {
                log.LogWarn(this, "application " + projectName + " is not deployed");
            }
        }
    }
}
