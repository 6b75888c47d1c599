using System.Collections;
using System.Reflection;
using System.Resources;


namespace DRAVEVIO.Robotics.Taf.Base
{
	/// <summary>
	/// Callers must handle a null resource manager and pass search paths as an untyped ArrayList of
	/// strings.
	/// </summary>
	public interface ITpsResourceManager
	{
		/// <summary>
		/// Create a TPS resource manager.
		/// </summary>
		/// <param name="basename">Resource base name.</param>
		/// <param name="assembly">Assembly.</param>
		/// <returns>Resource manager, null if none.</returns>
		ResourceManager CreateTpsResourceManager( string basename, Assembly assembly );
		
		/// <summary>
		/// Set the option search paths.
		/// </summary>
		/// <param name="arrList">List of strings.</param>
		void SetOptionSearchPaths( ArrayList arrList );
	}
}
