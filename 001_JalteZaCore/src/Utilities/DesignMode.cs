/*
 * Holds a process-wide design-mode flag; turning it on also clears
 * CurrentProjectHolder.AttachToThread, while turning it off leaves that flag alone.
 */
namespace JalteZa.Core.Utilities
{
	/// <summary>
	/// Summary description for DesignMode.
	/// </summary>
	public class DesignMode
	{
		private static  bool _designMode = false;
		
		public static bool IsInDesignMode
		{
			get{return _designMode;} 
			set
			{
				_designMode = value;
				if(_designMode)
				{
					CurrentProjectHolder.GetInstance().AttachToThread = false;
				}
			}
		}

	}
}
