/*
 * Collects licensing constants: remote service endpoints, license product names, evaluation and
 * execution limits, key field names and license type values. LicenseLevelHelper relies on some of
 * the product names for its switch statements, so their text must stay unique.
 */
namespace JalteZa.Core.Licensing
{
	using System.ComponentModel;
	using System;

	using JalteZa.Framework.Translation;

	public class Consts
	{
		/// <summary>
		/// All members are constants or static, so an instance carries no state.
		/// </summary>
		public Consts()
		{
		}
		/// <summary>
		/// The endpoint constants are plain compile-time strings; nothing here checks or builds
		/// them.
		/// </summary>
		public const string url_Userman = "http://licensing.example/Ensemble/userman/userman.asmx";
		public const string url_LicensingService = "http://licensing.example/JalteZa.Licensing/LicensingService.asmx";
		public const string url_RequestLicense   = "http://licensing.example/RequestLicense/composer.aspx";
		/// <summary>
		/// The number of executions for the evaluation version (without a license)
		/// </summary>
		public const int Execution_Count = 5; 
		/// <summary>
		/// Postal address for license request form via email
		/// </summary>
		public static readonly string mail_RequestLicenses = string.Format("mailto:{0}?subject=Evaluation%20request", mail_Support);
		/// <summary>
		/// License names
		/// </summary>
		public const string License_Designer = "Workflow Designer";
		public const string License_Server_Standard = "Workflow Solution Standard";
		public const string License_Server_Advanced = "Workflow Solution Advanced";
		public const string License_Server_Enterprise = "Workflow Solution Enterprise";
		/// <summary>
		/// This value and the next four are the case labels in
		/// LicenseLevelHelper.MapLicenseToLevel, so two of them sharing the same text would break
		/// that switch.
		/// </summary>
		public const string License_LBStudioCore = "JalteZa Studio Core";
		public const string License_LBSEnsemble  = "JalteZa Studio Ensemble Extensions";
		public const string License_LBSEnt       = "JalteZa Studio Enterprise Extensions";
		public const string License_LBSAnywhere  = "JalteZa Studio Anywhere Extensions";
		/// <summary>
		/// It maps to the same level as License_LBSAnywhere, but mapping that level back returns
		/// License_LBSAnywhere, so this name does not survive a round trip.
		/// </summary>
		public const string License_LBStudio     = "JalteZa Studio";
		public const string License_LBEnsemble   = "JalteZa Ensemble";
		public const string License_LBEnsembleEnt   = "JalteZa Ensemble Enterprise";
		public const string License_LBEnsemble_Core = "JalteZa Ensemble Core";
		public const string License_LBEnsemble_Hosting = "JalteZa Ensemble Application Hosting";
		/// <summary>
		/// Bare number with no unit attached here.
		/// </summary>
		public const int Ensemble_Evaluation_Period = 14;
		public const string License_LBOEMProcessSigning = "JalteZa OEM Process Signing";
		/// <summary>
		/// A count kept separate from Execution_Count.
		/// </summary>
		public const int Development_Server_Executions = 200;

		public const string License_LBClient            = "JalteZa Client Runtime";
		public const string License_LBServer_Development= "JalteZa Development Server";
		public const string License_LBServer_Core       = "JalteZa Server Core";
		public const string License_LBServer_Ensemble   = "JalteZa Server Ensemble Extensions";
		public const string License_LBServer_Ent        ="JalteZa Server Enterprise Extensions";
		public const string License_LBServer_Anywhere   = "JalteZa Server Anywhere Extensions";
		/// <summary>
		/// Still compiles for existing callers, but any use gives an obsolete warning.
		/// </summary>
		[Obsolete]
		public const string License_LBServer            = "JalteZa Server";
		/// <summary>
		/// Postal address for licensebase support department contact
		/// </summary>
		public const string mail_Support = "support@licensing.example";
		/// <summary>
		/// License names
		/// </summary>
		public const string LIC_EXP_DATE = "ExpDate";
		/// <summary>
		/// These key names, together with LIC_EXP_DATE, are kept as constants so that code which
		/// builds license key data and code which reads it use the same spelling.
		/// </summary>
		public const string LIC_EMAIL    = "Email";
		public const string LIC_NAME     = "License";
		public const string LIC_ISSUED   = "IssuedDate";
		/// <summary>
		/// This phrase at the beginning of a key indicates a key generated with the new (pre-gen) business processes
		/// Ensemble Licensing--
		/// </summary>
		public const string LIC_EVAL     = "init|";

		/// <summary>
		/// License type values, held apart from the product names above.
		/// </summary>
		public const string LICENSE_STANDARD   = "None";
		public const string LICENSE_ADVANCED   = "Workflow";
		public const string LICENSE_ENTERPRISE = "Enterprise";
	}
}
