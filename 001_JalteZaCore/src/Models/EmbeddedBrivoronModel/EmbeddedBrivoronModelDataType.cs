/*
 * Brivoron model used as a data value: it carries its own input and output data definitions,
 * forbids linked models inside itself, and runs through a fresh embedded execution engine. In
 * design mode the base constructor seeds start and end components, which this type then links.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms.Design;
using JalteZa.Core.Models.Brivoron;
using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.Utilities;

namespace JalteZa.Core.Models.EmbeddedBrivoronModel
{
	[TypeConverter(typeof(ToStringTypeConverter))]
	[Editor(typeof(EmbeddedBrivoronModelEditor), typeof(System.Drawing.Design.UITypeEditor))]
	public class EmbeddedBrivoronModelDataType : BrivoronModel, IEmbeddedComponentModel
	{
		public EmbeddedBrivoronModelDataType()
		{}
		/// <summary>
		/// Outputs are appended to the existing list, while inputs replace it through
		/// SyncInputData; null arrays are skipped.
		/// </summary>
		public EmbeddedBrivoronModelDataType(DataDefinition[] inputData, DataDefinition[] outputData) : this()
		{
		  if (outputData != null)
		    foreach (DataDefinition outputDataDefinition in outputData) OutputData.Add(outputDataDefinition);
      if (inputData != null) SyncInputData(inputData);
 

		  // Relies on the base constructor having seeded a start and an end component in design
		  // mode; index 0 takes the first of each.
		  if (DesignMode.IsInDesignMode)
      {
        // Initialize the minimum of Start->End component to be executed
        IStartComponent start = (IStartComponent)FindComponentsByType(typeof(IStartComponent))[0];
        IEndComponent end = (IEndComponent)FindComponentsByType(typeof(IEndComponent))[0];

        AddComponentLink(new ComponentLink(start, end));
      }
		}
    public override bool ComponentAllowed(Type type)
    {
      if (typeof(ILinkedModelComponent).IsAssignableFrom(type)) return false;
      return base.ComponentAllowed(type);
    }
    public void SyncInputData(DataDefinition[] inputs)
    {
      InputData.Clear();

      if (inputs == null) return;

      foreach (DataDefinition inputDataDefinition in inputs)
        InputData.Add(inputDataDefinition);
    }
    public void SyncOutputData(DataDefinition[] inputs)
    {
      OutputData.Clear();
      foreach (DataDefinition inputDataDefinition in inputs)
        OutputData.Add(inputDataDefinition);
    }
	  /// <summary>
	  /// Each call builds a new engine for this model.
	  /// </summary>
	  public IData Run(IData data)
	  {
      return (new EmbeddedBrivoronModelExecutionEngine(this)).Run(data);
    }
    /// <summary>
    /// The two seeded components are not counted: 5 components gives 'Configuration With 3
    /// Elements', exactly 2 gives 'Empty Configuration'.
    /// </summary>
    public override string ToString()
    {
      if (Components.Length == 2)
        return Translate.This("Empty Configuration");
      else
        return Translate.This("Configuration With") + " " + (Components.Length-2) + " " + Translate.This("Elements");
    }

  }// class
}// namespace
