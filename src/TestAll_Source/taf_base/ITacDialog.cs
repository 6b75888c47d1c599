/*
 * Opens a dialog and, on closing, hands back its result object.
 */
namespace DRAVEVIO.Robotics.Taf.Base
{
	public interface ITacDialog
	{
		void OpenDialog();

		void CloseDialog( out object dialogResultObject );
	}
}
