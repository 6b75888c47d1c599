/*
 * Install-only contract, same signature as ITacSetupPostPhase, returning a bool.
 */
namespace DRAVEVIO.Robotics.Taf.Base
{
	public interface ITacSetupPrePhase
	{
		bool Install( object tafSite, object initData );
	}
}
