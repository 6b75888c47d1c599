/*
 * Values for ItemTag; an unset tag defaults to Main, value zero.
 */
namespace DRAVEVIO.Robotics.Taf.Base
{
	public enum TacStartPanelItemTag
	{
		Main,
		Sub,
		SystemLeft,
		SystemRight,
		Hidden,
	}
}
