/*
 * Loads assemblies by name, choosing the loading call from the platform detected once in the
 * static constructor; any exception from detection or loading is passed to
 * ExceptionHelp.GenerateException.
 */
using DRAVEVIO.Robotics.Dcl;
using System;
using System.Reflection;

namespace DRAVEVIO.Robotics.Taf.Base
{

	public abstract class TafAssembly
	{
		private const string ThisName = "TafAssembly.cs";

		// running on Desktop or device
		private static bool _runningUnderWinCE;

		// works under WinCE and Windows 
		static TafAssembly()
		{
			try
			{
				if( Environment.OSVersion.Platform == PlatformID.WinCE )
				{
					_runningUnderWinCE = true;
				}
				else
				{
					_runningUnderWinCE = false;
				}
			}
			catch( Exception e )
			{
				ExceptionHelp.GenerateException( ThisName, "TafAssembly", e );
			}
		}

		public static Assembly Load( string assemblyName )
		{
			Assembly assembly = null;
			try
			{
				// On WinCE the string goes to LoadFrom as a file path; elsewhere it goes to
				// Assembly.Load as an assembly name.
				if( _runningUnderWinCE )
				{
					assembly = Assembly.LoadFrom( assemblyName );
				}
				else
				{
					assembly = Assembly.Load( assemblyName );
				}
			}
			catch( Exception e )
			{
				ExceptionHelp.GenerateException( ThisName, "Load", e );
			}
			return assembly;
		}
	}
}
