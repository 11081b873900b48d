/*
 * A contract with a single method that answers the back key with a bool.
 */
namespace AppCoreUI.Droid.Views
{
	public interface IBackButtonHandler
	{
		bool HandleBackKey ();
	}
}
