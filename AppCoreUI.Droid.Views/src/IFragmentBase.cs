/*
 * A titled view contract that adds a toolbar fragment tag and factory, plus control over initial
 * Ada focus.
 */
namespace AppCoreUI.Droid.Views
{
	public interface IFragmentBase : ITitledView
	{
		string ToolbarFragmentTag { get; }

		bool OverrideInitialAdaFocus { get; set; }

		OloFragmentBase CreateToolbarFragment ();

		void SetInitialAdaFocus ();
	}
}
