using System;
using System.Xml.Serialization;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using System.Security.Policy;

namespace JalteZa.Core
{
	/// <summary>
	/// all calls and information needed to access CSM services
	/// </summary>
	public class ServiceHosting
	{
		/// <summary>
		/// Starts as empty, not null, and nothing here sets it to null, so IsLoggedIn always
		/// returns true.
		/// </summary>
		string session = string.Empty;
		
		/// <summary>
		/// Login to the web service
		/// </summary>
		/// <param name="URL">URL of the web service</param>
		/// <param name="UserID">Userid</param>
		/// <param name="Password">Password</param>
		public void Login(string URL, string UserID, string Password)
		{
		}
		
		/// <summary>
		/// Query login status
		/// </summary>
		/// <returns>True is session is valid</returns>
		public bool IsLoggedIn
		{
			// Only a null session counts as logged out.
			get {return session != null;}
		}
		
		/// <summary>
		/// Call the API to setup the profile for the given service
		/// </summary>
		/// <param name="serviceGuid">The service GUID</param>
		public void SetupProfile(string serviceGuid)
		{
			// Every profile and project call checks login first, then checks that a project is
			// open.
			if (!IsLoggedIn)
				throw new Exception(Translate.This("Must be logged in to perform this action"));
			if (CurrentProjectHolder.GetInstance().Project == null)
				throw new Exception(Translate.This("project must be opened to perform this action"));
		}

		/// <summary>
		/// Call the API to bind the profile for the given service
		/// </summary>
		public void UnhookProfile()
		{
			if (!IsLoggedIn)
				throw new Exception(Translate.This("Must be logged in to perform this action"));
			if (CurrentProjectHolder.GetInstance().Project == null)
				throw new Exception(Translate.This("project must be opened to perform this action"));
		}

		public void RefreshProfile()
		{
			if (!IsLoggedIn)
				throw new Exception(Translate.This("Must be logged in to perform this action"));
			if (CurrentProjectHolder.GetInstance().Project == null)
				throw new Exception(Translate.This("project must be opened to perform this action"));
		}

		
		/// <summary>
		/// Returns the data it was given unchanged; the url and credentials are not used.
		/// </summary>
		public static IData GetProfile(string url, string userid, string password, IData currentData)
		{
			if (CurrentProjectHolder.GetInstance().Project == null)
				throw new Exception(Translate.This("project must be opened to perform this action"));
			// Callers get their own object back, so any change they make later shows up there too.
			return currentData;	//just return what we started with
		}

		public static IData GetProfile(string url, string userid, string password, string[] profileIDs, IData currentData)
		{
			if (CurrentProjectHolder.GetInstance().Project == null)
				throw new Exception(Translate.This("project must be opened to perform this action"));
			return currentData;	//just return what we started with
		}
		
		public static IData GetDefaultProfile(IData currentData)
		{
			if (CurrentProjectHolder.GetInstance().Project == null)
				throw new Exception(Translate.This("project must be opened to perform this action"));
			return currentData;	//just return what we started with
		}
		

		
		public void LoadProject(string classification)
		{
			if (!IsLoggedIn)
				throw new Exception(Translate.This("Must be logged in to perform this action"));
			if (CurrentProjectHolder.GetInstance().Project == null)
				throw new Exception("project must be opened to perform this action");
		}

		/// <summary>
		/// Commit any local changes back to Alvovio Control Suite
		/// </summary>
		public void CommitProjectChanges()
		{
			// IsProjectInRepository also throws if not logged in or if no project is open.
			if (!IsProjectInRepository())
				throw new Exception(Translate.This("can only be used by projects in repository"));
		}

		/// <summary>
		/// This overload of the PromoteProjectToNewVersion(ProjectVersionType versionType) call will call the Alvovio Control Suite API 
		/// and have the web server change the local copy to a new version number and then 
		/// upgrade all of the projects dependent on this project to the new version. The 
		/// project should be checked in before calling this method.
		/// </summary>
		public void PromoteProjectToNewVersion(ProjectVersionType versionType)
		{
			if(!IsProjectInRepository())throw new Exception(Translate.This("can only be used by projects in repository"));
		}

				
		public bool IsProjectVersionCurrent()
		{
			if(!IsProjectInRepository())throw new Exception(Translate.This("can only be used by projects in repository"));
			// Once the repository check passes, the version is always reported as current.
			return true;
			
		}
						
		/// <summary>
		/// Query the state of the project.  If the project is part of Alvovio Control Suite, return true
		/// </summary>
		public bool IsProjectInRepository() 
		{
			if (!IsLoggedIn)
				throw new Exception(Translate.This("Must be logged in to perform this action"));
			if (CurrentProjectHolder.GetInstance().Project == null)
				throw new Exception(Translate.This("project must be opened to perform this action"));
			// Repository membership is read from the project's IsHostedService setup flag.
			return CurrentProjectHolder.GetInstance().Project.ProjectSetupData.IsHostedService;
		}
		
		public void UpdateLocalProject()
		{			
		}

        public void LockProject()
        {
       }
        
        public void UnlockProject()
        {
       }

        public void LockModel(string modelName)
        {   
       }

        public void UnLockModel(string modelName)
        {   
       }
      
        public void UnLockAllModels()
        {   
       }
        
        public void LockAllModels()
        {        
        }
    }
}
