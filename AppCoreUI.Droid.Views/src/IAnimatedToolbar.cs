/*
 * A title bar that animates to a new title, optionally changing its navigation icon.
 */
using Android.Graphics.Drawables;

namespace AppCoreUI.Droid.Views
{
	public interface IAnimatedToolbar : ITitleBar
	{
		TransitionNavigationHint TransitionHint { get; set; }

		void TransitionTo (string title, Drawable navigationIcon = null, string navigationContentDescription = null);
	}
}
