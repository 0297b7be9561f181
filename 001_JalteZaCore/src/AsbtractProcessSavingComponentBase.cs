using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;

namespace JalteZa.Core
{
	/// <summary>
	/// Base class for components that have a process data saving mode
	/// </summary>
	[PropertyPageOrder(new string[] { "Configuration", "General", "Data Saving" })]
	public abstract class AsbtractProcessSavingComponentBase : AbstractSinglePathProcessComponent, IProcessDataSavingModeProvider
	{
		// Shown on the "Data Saving" page, which comes last in the page order set on this class.
		[PropertyEditor(typeof(RadioButtonGroup)), System.ComponentModel.Category("Data Saving")]
		public virtual ProcessDataSavingMode DataSavingMode
		{
			get
			{
				return dataSavingMode;
			}
			set
			{
				dataSavingMode = value;
			}
		}

		/// <summary>
		/// Write to the supplied stream the members this class contains
		/// </summary>
		/// <param name="info">The stream to write to</param>
		public override void WriteToStream(Framework.ObjectWriteStream info)
		{
			// Base members are written first and read first, in the same order on both sides.
			base.WriteToStream(info);
			info.AddValue("dataSavingMode", dataSavingMode);
		}

		/// <summary>
		/// Read from the supplied stream the members this class contains
		/// </summary>
		/// <param name="info">THe stream to read from</param>
		public override void ReadFromStream(Framework.ObjectReadStream info)
		{
			base.ReadFromStream(info);
			// Components saved without this key keep the Project default.
			if (info.ContainsValue("dataSavingMode"))
			{
				dataSavingMode = info.GetValue<ProcessDataSavingMode>("dataSavingMode");
			}
		}

		private ProcessDataSavingMode dataSavingMode = ProcessDataSavingMode.Project;

	}
}
