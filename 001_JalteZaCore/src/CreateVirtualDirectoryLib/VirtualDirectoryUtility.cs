/*
 * Creates and removes IIS virtual directories in the metabase through DirectoryEntry.
 * CreateVirtualDirectory replaces any directory already at IISRootPath plus the slash-trimmed
 * application name, creates missing parents of a nested name, then adds the leaf, makes it an
 * application and runs aspnet_regiis on it. DeleteVirtualDirectory removes the metabase entry and,
 * on request, the physical folder.
 */
using System; 
using System.DirectoryServices; 

namespace CreateVirtualDirectoryLib
{ 
		public class VirtualDirectoryUtility 
		{ 
			public VirtualDirectoryUtility() 
			{ 
			} 

			public static void CreateVirtualDirectory(string ApplicationName, string NewDirectoryName, string IISRootPath) 
			{ 
				// Slashes at both ends are dropped, so "/a/b/" becomes "a/b"; trailing backslashes
				// go too, which the parent-path arithmetic below relies on.
				ApplicationName=ApplicationName.Trim(new char[]{'/'}); 
				NewDirectoryName=NewDirectoryName.TrimEnd(new char[]{'\\'}); 

				string[] DirectoryNames = ApplicationName.Split(new char[]{'/'}); 
				string ApplicationDirectoryName = DirectoryNames[DirectoryNames.Length-1]; 
				string VirtualDIrectoryPath = IISRootPath + "/" + ApplicationName; 

				// An existing directory is replaced; passing false keeps its physical folder.
				if (VirtualDirectoryExists(VirtualDIrectoryPath)) 
				{ 
					DeleteVirtualDirectory(ApplicationName, NewDirectoryName, IISRootPath, false); 
				}

				// With no root entry nothing is created and the method just returns.
				if (VirtualDirectoryExists(IISRootPath)) 
				{ 
					try 
					{ 
						DirectoryEntry Root=new DirectoryEntry(IISRootPath); 
						if (DirectoryNames.Length>1) 
						{ 
							string Paths=""; 
							for (int i=0; i<DirectoryNames.Length-1; i++) 
							{ 
								if (Paths !="") Paths+="/"; 
								Paths+=DirectoryNames[i]; 
								if (VirtualDirectoryExists(IISRootPath+"/"+Paths)) 
								{ 
									Root=new DirectoryEntry(IISRootPath+"/"+Paths); 
								} 
								else 
								{ 
									Root = Root.Children.Add(DirectoryNames[i], Root.SchemaClassName); 
									int l = NewDirectoryName.Length; 
									// Steps back one backslash per level between this parent and
									// the leaf: for "a/b/c" mapped to D:\web\a\b\c, creating "a"
									// (i=0) loops twice, l goes 12, 9, 7, and Dir is D:\web\a.
									for (int j=0; j<DirectoryNames.Length-i-1; j++) l=NewDirectoryName.LastIndexOf("\\",l)-1; 
									string Dir = NewDirectoryName.Substring(0, l+1); 
									Root.Properties["Path"][0] = Dir; 
									Root.Properties["AccessRead"][0] = true; 
									Root.Properties["AccessWrite"][0] = true; 
									Root.Properties["AppFriendlyName"][0] = Paths; 
									Root.CommitChanges(); 
								} 
							} 
						} 

						DirectoryEntry NewDirectory = Root.Children.Add(ApplicationDirectoryName, Root.SchemaClassName); 
						NewDirectory.CommitChanges(); 

						NewDirectory.Properties["Path"][0] = NewDirectoryName; 
						NewDirectory.Properties["AccessRead"][0] = true; 
						NewDirectory.Properties["AccessWrite"][0] = true; 
						NewDirectory.Properties["AppFriendlyName"][0] = ApplicationDirectoryName; 
						NewDirectory.CommitChanges(); 

						NewDirectory.Invoke("AppCreate", new object[]{true}); 
						SetUpFramworkVersion(IISRootPath+"/"+ApplicationName);
					} 
					catch(Exception E) 
					{ 
						throw E; 
					} 
				} 
			}

			static void SetUpFramworkVersion(string iISDirrectoryPath)
			{
				string directory = iISDirrectoryPath.Substring(iISDirrectoryPath.IndexOf("W3SVC"));
				// Using the running CLR's directory registers script maps for that same runtime
				// version.
				string strASPNETRegIIS=System.IO.Path.Combine(System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory(), "aspnet_regiis.exe"); 
				if(!new System.IO.FileInfo(strASPNETRegIIS).Exists)
					throw new Exception(strASPNETRegIIS);
				System.Diagnostics.Process proc=new System.Diagnostics.Process();
				proc.StartInfo.FileName=strASPNETRegIIS; 
				proc.StartInfo.Arguments=string.Format("-s {0} -norestart", directory);
				proc.StartInfo.UseShellExecute=false; 
				proc.StartInfo.CreateNoWindow=true; 
				proc.StartInfo.RedirectStandardOutput=true; 
				// Not waited on, so registration may still be running when this method returns.
				proc.Start();
			}
			public static void DeleteVirtualDirectory(string ApplicationName, string NewDirectoryName, string IISRootPath, bool DeletePhysicalDir) 
			{ 
				ApplicationName=ApplicationName.Trim(new char[]{'/'});

				try 
				{ 
					string WebApp = IISRootPath + "/" + ApplicationName; 
					if (VirtualDirectoryExists(WebApp)) 
					{ 
						DirectoryEntry Root=new DirectoryEntry(IISRootPath); 
						Root.Invoke("Delete", new Object[]{"IIsObject",ApplicationName}); 
					} 

					
					// Recursive delete, only when requested and only if the folder exists.
					if (DeletePhysicalDir && System.IO.Directory.Exists(NewDirectoryName)) 
					{ 
						System.IO.Directory.Delete(NewDirectoryName, true); 
					} 

				} 
				catch(Exception E) 
				{ 
					throw E; 
				} 
			} 
			
			static bool VirtualDirectoryExists(string IISPath) 
			{ 
				return DirectoryEntry.Exists(IISPath);
			} 
		} 
} 
