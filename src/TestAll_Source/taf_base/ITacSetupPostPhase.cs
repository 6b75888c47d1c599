/*
 * Single-step install taking a site and init data, returning a bool.
 */
namespace DRAVEVIO.Robotics.Taf.Base
{
	public interface ITacSetupPostPhase
	{
		bool Install( object tafSite, object initData );
	}
}
