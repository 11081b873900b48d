/*
 * Declares the transition navigation hint enum, which names no values.
 */
namespace AppCoreUI.Droid.Views
{
	public enum TransitionNavigationHint
	{
	}
}
