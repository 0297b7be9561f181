using System;
using JalteZa.Core.Ensemble.Projects;

namespace JalteZa.Core.Ensemble.Projects
{
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
	public class GetProjectCloseTaskCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{	
		private object[] results;
		internal GetProjectCloseTaskCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}
		public ProjectTaskCountByStatus[] Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((ProjectTaskCountByStatus[])(this.results[0]));
			}
		}
	}
}
