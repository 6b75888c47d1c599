/*
 * Installs with a site and init data, returning a bool; also uninstalls.
 */
namespace DRAVEVIO.Robotics.Taf.Base
{
	public interface ITacSetup
	{
		bool Install( object tafSite, object initData );

		void Uninstall();
	}
}
