using System;
using System.Reflection;
using DRAVEVIO.Robotics.Taf.Base;

namespace TacList
{
	/// <summary>
	/// A sample TAC, described to the hosting framework by the library's four attributes.
	/// </summary>
	[Tac( TacContainerType.ClientView, "Jogging", "jog.png", StartupMode = TacStartupMode.Automatic )]
	[TacStartPanelInfo( "Jog the robot", "TacList", "TacList.JogTac", ItemTag = TacStartPanelItemTag.Main )]
	[TacControlPanelInfo( "Jog settings", "Speed and axes", "TacList", "TacList.JogTac" )]
	[TacFlashButton]
	public class JogTac
	{
	}

	/// <summary>
	/// Does the hosting framework's part: loads each named assembly and lists its TACs.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Lists the TACs of each assembly named in <paramref name="args"/>; 1 when none is named.
		/// </summary>
		public static int Main( string[] args )
		{
			// With no names there is nothing to list, so usage goes to standard error and the exit
			// code is 1.
			if( args.Length == 0 )
			{
				Console.Error.WriteLine( "usage: TacList <assembly name> [<assembly name> ...]" );
				return 1;
			}
			foreach( string name in args )
			{
				Assembly a;
				try
				{
					a = TafAssembly.Load( name );
				}
				catch( Exception e )
				{
					// A name that fails to load is reported and skipped; the remaining names are
					// still listed and the exit code stays 0.
					Console.WriteLine( e.Message );
					continue;
				}
				Console.WriteLine( a.GetName().Name );
				// GetTypes includes nested and non-public types.
				foreach( Type type in a.GetTypes() )
				{
					// Only types carrying TacAttribute are listed; panel and flash attributes on
					// other types are ignored.
					TacAttribute tac = type.GetCustomAttribute<TacAttribute>();
					if( tac == null )
						continue;
					string line = string.Format( "  {0}: {1}, \"{2}\", {3}, valid {4}", type.FullName, tac.ContainerType, tac.TaskBarButtonText, tac.StartupMode, tac.IsValidForPlatform() );
					TacStartPanelInfoAttribute start = type.GetCustomAttribute<TacStartPanelInfoAttribute>();
					if( start != null )
						line += string.Format( ", start panel \"{0}\" {1}", start.Description, start.ItemTag );
					TacControlPanelInfoAttribute control = type.GetCustomAttribute<TacControlPanelInfoAttribute>();
					if( control != null )
						line += string.Format( ", control panel \"{0}\"", control.Description );
					TacFlashButtonAttribute flash = type.GetCustomAttribute<TacFlashButtonAttribute>();
					if( flash != null )
						line += string.Format( ", flash button {0}", flash.IsFlashButton );
					Console.WriteLine( line );
				}
			}
			return 0;
		}
	}
}
