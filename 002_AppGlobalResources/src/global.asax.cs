/*
 * Ties the web application's and each session's lifecycle to a BRADATORInitializer kept in
 * application state under "BRADATORInit". Application_Start builds and initializes it, and stores
 * it only when InitializeObject reports NoErrors. Session_Start, LoadLicenseInfo, Session_End and
 * Application_End read it back from that key and use it for logging only when it is present.
 * Session_End finalizes the per-session objects held under "BRADATORRequestMgr" and
 * "objCUCMAutoUpgradeMgr" before clearing the session. Most handlers keep a progress number for
 * their log entries, and they rethrow a caught exception when no initializer is at hand to log it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Compilation;

using System.Security.Principal;
using System.Threading;

namespace ASP
{
	public class global_asax : System.Web.HttpApplication
	{
		/// <summary>
		/// global_asax constructor
		/// </summary>
		public global_asax()
		{
		}

		/// <summary>
		/// Typed view of the request's profile; the explicit cast throws InvalidCastException if
		/// the configured profile is not a DefaultProfile.
		/// </summary>
		protected System.Web.Profile.DefaultProfile Profile
		{
			get { return ((System.Web.Profile.DefaultProfile) (Context.Profile)); }
		}

		/// <summary>
		/// The first request for the Web site was received.
		/// This is where to do any application initialization.
		/// </summary>
		private void Application_Start(Object sender, EventArgs e)
		{
			// Progress marker that is raised before each step so the catch block reports how far
			// the method got; for example, an exception from InitializeObject is logged with 130.
			int iRoutineErrorReportNumber = 101;
			BRADATORInitializer objBRADATORInitializer = null;
			BRADATOR.ReturnCodes retCode;
			string sModuleID = string.Empty;
			string sWindowsIdentity=string.Empty;
			string sThreadIdentity=string.Empty;
			HttpApplicationState AppState = null;

			try
			{
				// Both identities are captured only for the start log message; the process Windows
				// identity and the thread principal can differ.
				sWindowsIdentity = WindowsIdentity.GetCurrent().Name;
				sThreadIdentity = Thread.CurrentPrincipal.Identity.Name;

				// The module enum value is converted to a char and then to a one-character string,
				// which every log call below receives as the module ID.
				sModuleID = Convert.ToChar(BRADATOR.ModuleIDs.ManagementModule).ToString();
				stringconstants.stringTranslate();

				iRoutineErrorReportNumber = 110;
				// A local variable is needed because a property such as Application cannot be
				// passed by ref.
				AppState = Application;

				iRoutineErrorReportNumber = 120;
				objBRADATORInitializer = new BRADATORInitializer(ref AppState);
				
				iRoutineErrorReportNumber = 130;
				retCode = objBRADATORInitializer.InitializeObject();
				// Any other return code leaves the initializer unstored, with no exception and no
				// log entry. Later handlers then find null under "BRADATORInit" and skip their
				// logging.
				if (retCode == BRADATOR.ReturnCodes.NoErrors)
				{
					iRoutineErrorReportNumber = 140;
					Application.Add("BRADATORInit", objBRADATORInitializer);
					objBRADATORInitializer.LogEvent(BRADATOR.LogLevels.NormalLog, 
						iRoutineErrorReportNumber, sModuleID, this.GetType().Name, 
						"global_asax.Application_Start", "Started. BRADATORInit ReferenceCount: " + 
						objBRADATORInitializer.ReferenceCount.ToString() + ", Windows Identity: " + 
						sWindowsIdentity + ", Thread identity: " + sThreadIdentity);
				}
			}
			catch (System.Exception excep)
			{
				// If the initializer was constructed, the exception is logged with code 10200 and
				// swallowed, so startup continues. If the constructor itself failed, nothing can
				// log it, so the exception is rethrown.
				if (objBRADATORInitializer != null)
				{	objBRADATORInitializer.GlobalLogException(
						10200,
						iRoutineErrorReportNumber, sModuleID, this.GetType().Name, 
						"global_asax.Application_Start", excep.GetType().FullName, 
						excep.ToString());
				}
				else
				{	//  Problems have occurred in initializing BRADATOR, and we don't have logging set up.
					throw excep;
				}
			}

		}

		/// <summary>
		/// The last request for the Web site.
		/// This is where to do any application-wide de-initialization.
		/// </summary>
		private void Application_End(Object sender, EventArgs e)
		{
			int iRoutineErrorReportNumber = 101;
			BRADATORInitializer objBRADATORInitializer = null;
			string sModuleID = string.Empty;
			string sWindowsIdentity=string.Empty;
			string sThreadIdentity=string.Empty;

			try
			{
				sWindowsIdentity = WindowsIdentity.GetCurrent().Name;
				sThreadIdentity = Thread.CurrentPrincipal.Identity.Name;

				sModuleID = Convert.ToChar(BRADATOR.ModuleIDs.ManagementModule).ToString();

				// The application indexer yields null for a missing key, which covers a start that
				// did not store the initializer.
				objBRADATORInitializer = (BRADATORInitializer)Application["BRADATORInit"];
				if (objBRADATORInitializer != null)
				{
					iRoutineErrorReportNumber = 110;
					objBRADATORInitializer.LogEvent(BRADATOR.LogLevels.NormalLog,
						iRoutineErrorReportNumber, sModuleID, this.GetType().Name,
						"global_asax.Application_End", "Ending. BRADATORInit ReferenceCount: " + 
						objBRADATORInitializer.ReferenceCount.ToString() + ", Windows Identity: " + 
						sWindowsIdentity + ", Thread identity: " + sThreadIdentity);
					// Finalization comes after the log call because logging needs the live object.
					// The reference is then cleared, so a failure in Clear or Collect goes to the
					// rethrow branch rather than logging through a finalized object.
					objBRADATORInitializer.FinalizeObject();
					objBRADATORInitializer = null;
				}

				iRoutineErrorReportNumber = 120;
				// This removes every application-state entry, including "BRADATORInit".
				Application.Clear();

				iRoutineErrorReportNumber = 130;
				System.GC.Collect();
			}
			catch (System.Exception excep)
			{
				if (objBRADATORInitializer != null)
				{	objBRADATORInitializer.GlobalLogException(
						10210,
						iRoutineErrorReportNumber, sModuleID, this.GetType().Name, 
						"global_asax.Application_End", excep.GetType().FullName, 
						excep.ToString());
				}
				else
				{	//  Problems have occurred in initializing BRADATOR, and we don't have logging set up.
					throw excep;
				}
			}
		}

		/// <summary>
		/// Application_Error
		/// </summary>
		private void Application_Error(Object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Session_Start
		/// </summary>
		private void Session_Start(Object sender, EventArgs e)
		{
			int iRoutineErrorReportNumber = 101;
			BRADATORInitializer objBRADATORInitializer = null;
			string sModuleID = string.Empty;
			string sWindowsIdentity=string.Empty;
			string sThreadIdentity=string.Empty;

			try
			{
				sWindowsIdentity = WindowsIdentity.GetCurrent().Name;
				sThreadIdentity = Thread.CurrentPrincipal.Identity.Name;

				iRoutineErrorReportNumber = 110;
				sModuleID = Convert.ToChar(BRADATOR.ModuleIDs.ManagementModule).ToString();

				iRoutineErrorReportNumber = 120;
				objBRADATORInitializer = (BRADATORInitializer)Application["BRADATORInit"];
				
				if(objBRADATORInitializer != null)
				{
					// LoadLicenseInfo fetches the initializer again on its own and stores the
					// license in this new session.
					LoadLicenseInfo();
                    
					objBRADATORInitializer.LogEvent(BRADATOR.LogLevels.NormalLog,
						iRoutineErrorReportNumber, sModuleID, this.GetType().Name,
						"global_asax.Session_Start", "Started:  BRADATORInit ReferenceCount: " + 
						objBRADATORInitializer.ReferenceCount.ToString() + ", Windows Identity: " + 
						sWindowsIdentity + ", Thread identity: " + sThreadIdentity);
				}
			}
			catch (System.Exception excep)
			{
				if (objBRADATORInitializer != null)
				{	objBRADATORInitializer.GlobalLogException(
						10220,
						iRoutineErrorReportNumber, sModuleID, this.GetType().Name, 
						"global_asax.Session_Start", excep.GetType().FullName, 
						excep.ToString());
				}
				else
				{	//  Problems have occurred in initializing BRADATOR, and we don't have logging set up.
					throw excep;
				}
			}
		}
			
		/// <summary>
		/// Session_End
		/// </summary>
		private void Session_End(Object sender, EventArgs e)
		{
			int iRoutineErrorReportNumber = 101;
			BRADATORInitializer objBRADATORInitializer = null;
			BRADATORRequestManager objBRADATORRequestMgr = null;
			BRADATOR.ReturnCodes retCode = BRADATOR.ReturnCodes.WinSystemError;
			string sModuleID = string.Empty;
			string sWindowsIdentity=string.Empty;
			string sThreadIdentity=string.Empty;

			try
			{
				sWindowsIdentity = WindowsIdentity.GetCurrent().Name;
				sThreadIdentity = Thread.CurrentPrincipal.Identity.Name;

				sModuleID = Convert.ToChar(BRADATOR.ModuleIDs.ManagementModule).ToString();

				iRoutineErrorReportNumber = 110;
				// The request manager is read and finalized before the initializer is fetched. A
				// failure in steps 110 to 130 therefore finds objBRADATORInitializer still null
				// and is rethrown.
				objBRADATORRequestMgr = (BRADATORRequestManager)Session["BRADATORRequestMgr"];

				iRoutineErrorReportNumber = 120;
				if (objBRADATORRequestMgr != null)
				{
					iRoutineErrorReportNumber = 130;
					objBRADATORRequestMgr.LogEvent(BRADATOR.LogLevels.NormalLog,
						iRoutineErrorReportNumber, sModuleID, this.GetType().Name, 
						"global_asax.Session_End", "Ending: Finalizing: " + 
						objBRADATORRequestMgr.Finalizing.ToString()  + ", Windows Identity: " + 
						sWindowsIdentity + ", Thread identity: " + sThreadIdentity);
					retCode = objBRADATORRequestMgr.FinalizeObject();
					objBRADATORRequestMgr = null;
				}

				iRoutineErrorReportNumber = 140;
				objBRADATORInitializer = (BRADATORInitializer)Application["BRADATORInit"];

				iRoutineErrorReportNumber = 145;
				if (Session["objCUCMAutoUpgradeMgr"] != null)
				{
					// A failure while finalizing the auto-upgrade manager is logged and swallowed,
					// so session cleanup continues. The following log line then shows retCode as
					// it stood before, which is either WinSystemError or the request manager's
					// result.
					try
					{
						BRADATOR.ICUCMAutoUpgradeMgr objCUCMAutoUpgradeMgr = ((BRADATOR.ICUCMAutoUpgradeMgr) Session["objCUCMAutoUpgradeMgr"]);
						// If the session object does not implement IBaseAutoObject, the as cast
						// yields null and the call throws NullReferenceException, which the inner
						// catch handles.
						retCode = (objCUCMAutoUpgradeMgr as BRADATOR.IBaseAutoObject).FinalizeObject();
					}
					catch (System.Exception excep)
					{
						if (objBRADATORInitializer != null)
						{
							objBRADATORInitializer.GlobalLogException(
								10220,
								iRoutineErrorReportNumber, sModuleID, this.GetType().Name, 
								"global_asax.Session_End", excep.GetType().FullName, 
								excep.ToString());
						}
					}
					if (objBRADATORInitializer != null)
					{
						objBRADATORInitializer.LogEvent(BRADATOR.LogLevels.NormalLog,
							iRoutineErrorReportNumber, sModuleID, this.GetType().Name,
							"global_asax.Session_End", "Finalized AutoUpgradeMgr object. RetCode: " + 
							retCode.ToString() + ", Windows Identity: " + 
							sWindowsIdentity + ", Thread identity: " + sThreadIdentity);
					}
					Session["objCUCMAutoUpgradeMgr"] = null;
				}

				iRoutineErrorReportNumber = 150;
				// Clearing runs after both session objects have been finalized, so their
				// references are not dropped before FinalizeObject is called.
				Session.Clear();

				iRoutineErrorReportNumber = 160;
				System.GC.Collect();

				iRoutineErrorReportNumber = 170;
				if (objBRADATORInitializer != null)
				{
					objBRADATORInitializer.LogEvent(BRADATOR.LogLevels.NormalLog,
						iRoutineErrorReportNumber, sModuleID, this.GetType().Name,
						"global_asax.Session_End", "Ended: BRADATORInit ReferenceCount: " + 
						objBRADATORInitializer.ReferenceCount.ToString() + ", Windows Identity: " + 
						sWindowsIdentity + ", Thread identity: " + sThreadIdentity);
				}
			}
			catch (System.Exception excep)
			{
				if (objBRADATORInitializer != null)
				{	objBRADATORInitializer.GlobalLogException(
						10220,
						iRoutineErrorReportNumber, sModuleID, this.GetType().Name, 
						"global_asax.Session_End", excep.GetType().FullName, 
						excep.ToString());
				}
				else
				{	//  Problems have occurred in initializing BRADATOR, and we don't have logging set up.
					throw excep;
				}
			}
		}

		#region LoadLicenseInfo - Load License Settings
		/// <summary>
		/// Returns NoErrors whenever the initializer is present, because the result of the
		/// initializer's own LoadLicenseInfo is overwritten. It returns WinSystemError when the
		/// initializer is missing, and ErrExceptions when an exception is logged. The license
		/// object from the out parameter is added to the session as is, so it can be null.
		/// </summary>
		public BRADATOR.ReturnCodes LoadLicenseInfo()
		{	 
			BRADATOR.ReturnCodes	retCode = BRADATOR.ReturnCodes.WinSystemError;
			int					iRoutineErrorReportNumber = 101;
			BRADATORInitializer		objBRADATORInitializer = null;
			string				sModuleID = string.Empty;
			BRADATOR.ProductLicenseClass objProductLicense = null;

			try
			{	
				sModuleID = Convert.ToChar(BRADATOR.ModuleIDs.ManagementModule).ToString();

				iRoutineErrorReportNumber = 110;
				objBRADATORInitializer = (BRADATORInitializer)Application["BRADATORInit"];

				if (objBRADATORInitializer != null)
				{						
					iRoutineErrorReportNumber = 120;
					// The second argument is passed as the literal true.
					retCode =objBRADATORInitializer.LoadLicenseInfo(out objProductLicense, true);

					iRoutineErrorReportNumber = 130;
					Session.Add("ProductLicense",objProductLicense);
					retCode = BRADATOR.ReturnCodes.NoErrors;
				}				
			}
			catch (System.Exception excep)
			{		
				retCode = BRADATOR.ReturnCodes.ErrExceptions;
				if (objBRADATORInitializer != null)
				{	objBRADATORInitializer.GlobalLogException(10220,
						iRoutineErrorReportNumber, sModuleID, this.GetType().Name, 
						"global_asax.LoadLicenseInfo", excep.GetType().FullName, 
						excep.ToString());
				}
				else
				{	//  Problems have occurred in initializing BRADATOR, and we don't have logging set up.
					throw excep;
				}

			}
			return retCode;
		}
		#endregion

		/// <summary>
		/// Hands a fixed path and lanItems, which stays null here, to stringconstants.writeLanFile.
		/// It returns NoErrors only if that call returns normally; on an exception retCode is set
		/// to ErrExceptions but the exception is rethrown, so that value is never returned.
		/// </summary>
		public BRADATOR.ReturnCodes WriteLanFile()
		{
			BRADATOR.ReturnCodes retCode = BRADATOR.ReturnCodes.WinSystemError;
			System.Collections.ArrayList lanItems = null;

			try
			{
				stringconstants.writeLanFile("E:\\Projects\\A1724 - Team Answer Point\\Ver 1.1.2\\Build107\\ARC ADMIN\\DELIVERY\\Language Files\\test.lan", lanItems);
				retCode = BRADATOR.ReturnCodes.NoErrors;
			}
			catch (System.Exception excep)
			{
				retCode = BRADATOR.ReturnCodes.ErrExceptions;
				throw excep;
			}

			return retCode;
		}
	}
}
