/*
 * A title bar contract with a settable current title and Ada focus on the title.
 */
namespace AppCoreUI.Droid.Views
{
	public interface ITitleBar
	{
		string CurrentTitle { get; set; }

		void SetAdaFocusOnTitle ();
	}
}
