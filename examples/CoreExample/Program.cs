using System;
using System.IO;
using JalteZa.Components.Default;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Models.Brivoron;
using JalteZa.Core.Models.EmbeddedBrivoronModel;
using JalteZa.Core.Utilities;
using JalteZa.Framework;

namespace CoreExample
{
    /// <summary>
    /// Core's example: a process model of a start, a multiply and an end component runs with the engine,
    /// first built in memory, then through a project saved to a folder and opened again.
    /// Usage: CoreExample [x] (default 21); prints the output data y = 2 * x.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            long x = args.Length > 0 ? long.Parse(args[0]) : 21;

            // 1. A model built in memory and run with the engine.
            ObjectStorage.SetStoragePreference(typeof(OrchestrationData), SerializationPreferenceType.IStorable);
            EmbeddedBrivoronModelDataType inMemory = new EmbeddedBrivoronModelDataType();
            BuildModel(inMemory);
            IData result = inMemory.Run(Input(x));
            Console.WriteLine("in-memory model: x = " + x + " -> y = " + result["y"]);

            // 2. The same model in a process project saved to a folder, opened again and run by the engine.
            DirectoryInfo folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "CoreExample-" + Guid.NewGuid().ToString("N")));
            DesignerPreferencesAccessor.SetPreferences(new ExamplePreferences(folder.FullName));
            FileInfo projectFile = new FileInfo(Path.Combine(folder.FullName, "Example.Maestro"));

            BrivoronProject project = new BrivoronProject(projectFile);
            BrivoronModel model = new BrivoronModel();
            BuildModel(model);
            project.SetModelData(model, project.ProjectSetupData.Models[0]);
            project.Save();
            Console.WriteLine("project saved to " + folder.FullName);

            CurrentProjectHolder.GetInstance().Project = null;
            AbstractOrchestrationProject opened = AbstractOrchestrationProject.OpenProject(new FileInfo(projectFile.FullName));
            CurrentProjectHolder.GetInstance().Project = opened;
            IData projectResult = new BrivoronExecutionEngine(opened).Start(Input(x));
            Console.WriteLine("project model:   x = " + x + " -> y = " + projectResult["y"]);

            return Convert.ToInt64(result["y"]) == 2 * x && Convert.ToInt64(projectResult["y"]) == 2 * x ? 0 : 1;
        }

        /// <summary>
        /// start -> y = x * 2 -> end; input x, output y.
        /// </summary>
        private static void BuildModel(IComponentModel model)
        {
            model.ValidationSuspend();
            model.InputData.Add(new DataDefinition("x", typeof(long)));
            model.OutputData.Add(new DataDefinition("y", typeof(long)));

            StartComponent start = new StartComponent();
            MultiplyComponent multiply = new MultiplyComponent();
            multiply.Source = "x";
            multiply.Target = "y";
            multiply.Factor = 2;
            EndComponent end = new EndComponent();

            model.AddComponent(start);
            model.AddComponent(multiply);
            model.AddComponent(end);
            model.AddComponentLink(new ComponentLink(start, multiply));
            model.AddComponentLink(new ComponentLink(multiply, end));
            model.ValidationResume();
        }

        private static IData Input(long x)
        {
            IData data = new OrchestrationData();
            data["x"] = x;
            return data;
        }
    }
}
