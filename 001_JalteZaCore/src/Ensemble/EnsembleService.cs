namespace JalteZa.Core.Ensemble
{
	/// <summary>
	/// The portal services whose addresses EnsembleServiceLocations knows.
	/// </summary>
	public enum EnsembleService
	{
		ApplicationService,
		ArticlesService,
		CalendarsService,
		DiscussionsService,
		DocmanService,
		FormsService,
		HierarchyService,
		ProcessActionService,
		ProfilesService,
		ProjmanService,
		ReportingService,
		SettingsService,
		UsermanService,
		WorkflowService,
		ReportsService
	}
}
