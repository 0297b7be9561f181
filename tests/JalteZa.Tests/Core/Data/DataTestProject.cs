using System;
using System.IO;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Framework;

namespace JalteZa.Tests.Core.Data
{
    /// <summary>
    /// A stored project whose bin folder holds JalteZa.Core, opened as the current project the
    /// way the runtime opens a deployed one, so the data handlers of JalteZa.Core are found.
    /// </summary>
    internal static class DataTestProject
    {
        public static AbstractOrchestrationProject Open()
        {
            string folder = Path.Combine(Path.GetTempPath(), "dataproject-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "bin"));
            File.Copy(typeof(OrchestrationData).Assembly.Location, Path.Combine(Path.Combine(folder, "bin"), "JalteZa.Core.dll"));
            FileInfo file = new FileInfo(Path.Combine(folder, "Orders.jproj"));
            ProjectData data = new ProjectData();
            data.Name = "Orders";
            new ObjectStorage().Serialize(data, file);

            TestProject project = new TestProject(new FileInfo(file.FullName));
            CurrentProjectHolder.GetInstance().Project = project;
            return project;
        }

        public static void Close()
        {
            CurrentProjectHolder.GetInstance().Project = null;
        }
    }
}
