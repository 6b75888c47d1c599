namespace DRAVEVIO.Robotics.Taf.Base
{
	/// <summary>
	/// Objects that implements this interface will get an InitNewContext call by the framework.
	/// </summary>
	public interface ITacContext
	{
		/// <summary>
		/// Initialize with a new context.
		/// </summary>
		/// <param name="context">The context.</param>
		void InitNewContext( object context );
	}
}
