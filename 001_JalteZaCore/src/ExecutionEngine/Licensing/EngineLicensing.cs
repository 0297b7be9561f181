/*
 * Decides whether the current process run and each component type may execute, caching every
 * decision in static tables for the life of the process. ValidateContextID skips all checks in
 * debug mode and for ComposerWin projects; otherwise it looks up, computing once per project
 * folder, whether the project is signed, and for unsigned projects dispatches on EngineLicense,
 * where counting a context ID bumps the licensing server's execution count. ValidateComponent
 * checks each component type's licensing attribute once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization; 

using JalteZa.Core.ExecutionEngine.Debugging;
using JalteZa.Core.Licensing; 
using JalteZa.Core.Utilities; 
using JalteZa.Framework;
using JalteZa.Framework.Utilities;
using JalteZa.Licensing;  

using JalteZa.Framework.Translation;

namespace JalteZa.Core.ExecutionEngine.Licensing
{
	/// <summary>
	/// Summary description for EngineLicensing.
	/// </summary>
	internal class EngineLicensing
	{ 

		static Log log = new Log("JalteZa.ExecutionEngine.Licensing"); 
		/// <summary>
		/// Context IDs already counted; each ID raises the server's execution count at most once.
		/// </summary>
		static Hashtable executionContexts = new Hashtable(); 
		/// <summary>
		/// Per project folder path: whether the project is signed.
		/// </summary>
		static Hashtable projectSigns = new Hashtable(); 
		static ExecutionEngineLicense engineLicense = ExecutionEngineLicense.NotValidated; 
		static object lockObject = new object();
		static List<string> validatedComps = new List<string>();

		public static ExecutionEngineLicense EngineLicense
		{
			get
			{
				if(engineLicense == ExecutionEngineLicense.NotValidated)
				{
					lock (lockObject)
					{
						// Rechecked inside the lock so a thread that waited on it returns the
						// value another thread set instead of assigning again.
						if (engineLicense != ExecutionEngineLicense.NotValidated)
							return engineLicense; 

						// we aren't going to check this anymore, everyone gets the same license now.
						engineLicense = ExecutionEngineLicense.RealServer; 
					}
				}

				return engineLicense; 
			}
		}

		public static void ValidateContextID(string contextID)
		{  
			if(!DebugInformationRepository.GetInstance().IsDebuggingEnabled)
			{ 
				log.LogInfo(typeof(EngineLicensing),"Running not in debug mode."); 
				if((CurrentProjectHolder.GetInstance().Project.GetProjectType()==ProjectTypeEnum.ComposerWin))
				{
					log.LogInfo(typeof(EngineLicensing), "Running wincomposer project, no license check needed."); 
				}
				else 
				{
					string filename = CurrentProjectHolder.GetInstance().Project.MainFile.DirectoryName;
					if(projectSigns.Contains(filename))
					{
						if((bool)projectSigns[filename])
						{
							return; 
						}
						// Only unsigned projects get here; signed ones returned above.
						switch(EngineLicense)
						{ 
							case ExecutionEngineLicense.ClientServer: 
								if(CurrentProjectHolder.GetInstance().Project.GetProjectType() == ProjectTypeEnum.Metronome)
								{ 
								
								}
								else 
								{ 
									// On a client license, non-Metronome projects run and are
									// counted only for an evaluation or verified result; an
									// expired license or any other result throws a
									// LicensingException.
									LicenseValidationResult result = ThisMachine.ValidateLicense("JalteZa Studio"); 
									if(result == LicenseValidationResult.LicenseExpired)
									{
										throw new LicensingException(Translate.This("This machine is not licensed for execution of " + 
											"processes.  The current license for JalteZa is expired.  Please contact support@vendor.example for assistance."));
									}
									else if(result == LicenseValidationResult.EvaluationLicense || 
										result == LicenseValidationResult.Verified)
									{ 
										CheckContextID(contextID); 
									}
									else 
									{ 
										throw new LicensingException(Translate.This("You can only execute metronome or win composer projects on a client license.")); 
									}
								}
								break; 
							case ExecutionEngineLicense.DevelopmentServer: 
							case ExecutionEngineLicense.NoLicense: 
								CheckContextID(contextID); 
								break; 
							default: 
								break; 
						} 
					}
					else 
					{ 
						log.LogInfo(typeof(EngineLicensing), "Verifying project sign.");  
						// Caches the sign and re-enters once, so the second pass takes the cached
						// branch.
						projectSigns[filename] = ProjectSign.IsProjectSigned(filename); 
						ValidateContextID(contextID); 
					} 
				}
			}
		}

		private static void CheckContextID(string contextID)
		{ 
			if(!executionContexts.ContainsKey(contextID))
			{
				executionContexts[contextID] = true; 
				log.LogInfo(typeof(EngineLicensing), "Running contextID = '" + contextID + "'"); 
				ThisMachine.LicensingServer.IncreaseServerExecutions();
			}
		}

		public static void ValidateComponent(IOrchestrationComponent comp)
		{
			Type t = comp.GetType();
			// Keyed by assembly-qualified name; a type that fails is never added, so it is checked
			// and rejected again on every call.
			if(!validatedComps.Contains(t.AssemblyQualifiedName))
			{
				if(!LicensingAttribute.ValidateLicense(t))
					throw new LicensingException(
						string.Format(Translate.This("Sorry, you have no license to use components of type '{0}'."), t.FullName));
				validatedComps.Add(t.AssemblyQualifiedName);
			}
		}
	}

	/// <summary>
	/// The serialization constructor lets the exception be rebuilt after crossing remoting or
	/// app-domain boundaries.
	/// </summary>
	[Serializable()]
	public class LicensingException : Exception{
		public LicensingException(string message, Exception innerException) 
			: base(message, innerException) { }
		public LicensingException(string message) : base(message) { }
		public LicensingException() : base() { }
		public LicensingException(SerializationInfo info, StreamingContext context) 
			: base(info, context) { }

	}
} 
