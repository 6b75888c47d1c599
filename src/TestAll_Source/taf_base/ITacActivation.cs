namespace DRAVEVIO.Robotics.Taf.Base
{
	/// <summary>
	/// If an object implements this interface he will get an Activate call by the framework when he
	/// becomes visible.
	/// </summary>
	public interface ITacActivation
	{
		/// <summary>
		/// Call from framework when Tac is made visible.
		/// Object that implements this interface and is a TAC decides
		/// that he should use this instead of normal Tac calls like Load.
		/// </summary>
		void Activate();

		/// <summary>
		/// Call from framework when Tac is made invisible
		/// </summary>
		void Deactivate();
	}
}
