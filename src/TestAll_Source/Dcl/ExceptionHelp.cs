using System;

namespace DRAVEVIO.Robotics.Dcl
{
	/// <summary>
	/// Helps report where an exception was caught.
	/// </summary>
	public static class ExceptionHelp
	{
		/// <summary>
		/// Throws a new exception that names the file and method where <paramref name="e"/> was caught.
		/// </summary>
		/// <param name="fileName">File where the exception was caught.</param>
		/// <param name="methodName">Method where the exception was caught.</param>
		/// <param name="e">The caught exception, kept as InnerException.</param>
		public static void GenerateException( string fileName, string methodName, Exception e )
		{
			// Always throws and never returns. The message reads "file, method: original message",
			// for example "TafAssembly.cs, Load: ...", and the inner exception keeps the original
			// exception's type.
			throw new Exception( string.Format( "{0}, {1}: {2}", fileName, methodName, e.Message ), e );
		}
	}
}
