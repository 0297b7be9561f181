/*
 * Maps each EnsembleService value to the relative .asmx path of that web service and also exposes
 * every path as a public constant. GetServiceLocation is a plain switch over the constants below,
 * so callers can use either the enum lookup or the constant directly. The abstract service
 * components in this codebase write the same paths as literals in DefaultRelativeWebServiceUrl
 * instead of reading these constants. A changed path therefore has to be edited in both places.
 * Because these are const, the value is compiled into any referencing assembly, which must be
 * rebuilt to see a change.
 */
namespace JalteZa.Core.Ensemble
{
	public class EnsembleServiceLocations
	{
		/// <summary>
		/// Example: FormsService returns "/Forms/FormService.asmx". Any value without a case, such
		/// as an integer cast to the enum, falls to default and returns string.Empty rather than
		/// throwing, so callers must check for an empty result.
		/// </summary>
		public static string GetServiceLocation(EnsembleService ensembleService)
		{
			switch(ensembleService)
			{
				case EnsembleService.ApplicationService:
					return ApplicationService;
				case EnsembleService.ArticlesService:
					return ArticlesService;
				case EnsembleService.CalendarsService:
					return CalendarsService;
				case EnsembleService.DiscussionsService:
					return DiscussionsService;
				case EnsembleService.DocmanService:
					return DocmanService;
				case EnsembleService.FormsService:
					return FormsService;
				// The enum member is HierarchyService, but the constant it maps to is spelled
				// HierarcyService.
				case EnsembleService.HierarchyService:
					return HierarcyService;
				case EnsembleService.ProcessActionService:
					return ProcessActionService;
				case EnsembleService.ProfilesService:
					return ProfilesService;
				case EnsembleService.ProjmanService:
					return ProjmanService;
				case EnsembleService.ReportingService:
					return ReportingService;
				case EnsembleService.SettingsService:
					return SettingsService;
				case EnsembleService.UsermanService:
					return UsermanService;
				case EnsembleService.WorkflowService:
					return WorkflowService;
				case EnsembleService.ReportsService:
					return ReportsService;
				default:
					return string.Empty;
			}
		}

		public const string ApplicationService = "/Applications/Applications.asmx";
		public const string ArticlesService = "/Articles/Articles.asmx";
		public const string CalendarsService = "/Calendar/Calendars.asmx";
		public const string DiscussionsService = "/Discussions/Discussions.asmx";
		public const string DocmanService = "/Docman/Docman.asmx";
		public const string FormsService = "/Forms/FormService.asmx";
		public const string HierarcyService = "/Hierarchy/HierarchyDataService.asmx";
		public const string ProfilesService = "/Profile/ProfileService.asmx";
		public const string ProjmanService = "/Projman/Projman.asmx";
		/// <summary>
		/// This endpoint and ReportsService share the /Reports/ folder but name different .asmx
		/// files, so they reach two separate services.
		/// </summary>
		public const string ReportingService = "/Reports/ReportingStorageGatewayService.asmx";
		public const string UsermanService = "/Userman/Userman.asmx";
		public const string WorkflowService = "/WorkflowTasks/WorkflowTasks.asmx";
		public const string SettingsService = "/Settings/SettingsService.asmx";
		public const string ProcessActionService = "/ProcessAction/ProcessAction.asmx";
		public const string ReportsService = "/Reports/ReportsService.asmx";
	}
}
