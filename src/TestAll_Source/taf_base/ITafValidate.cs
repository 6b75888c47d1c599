namespace DRAVEVIO.Robotics.Taf.Base
{

	/// <summary>
	/// Interface for validate that a class should be instantiated or not.
	/// </summary>
	public interface ITafValidate
	{
		/// <summary>
		/// If true the Control Panel will show the in its list
		/// </summary>
		bool ShowInCPListView();
	}
}
