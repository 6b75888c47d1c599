namespace DRAVEVIO.Robotics.Taf.Base
{
	/// <summary>
	/// Interface for an option Installer
	/// </summary>
	public interface ITafOptionInstaller
	{
		/// <summary>
		/// Tries to install an option
		/// </summary>
		/// <returns>0 if option install succeed, else != 0</returns>
		int Install();

		/// <summary>
		/// Gets the message of an option installation error code
		/// </summary>
		/// <param name="code">Error code</param>
		/// <returns>An error message</returns>
		string GetErrorMessage( int code );
	}
}
