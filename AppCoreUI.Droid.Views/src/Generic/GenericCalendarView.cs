/*
 * Declares a parameterless, void-returning delegate for the Generic views namespace.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Java.Util;

namespace AppCoreUI.Droid.Views.Generic
{
	public delegate void SetAdaFocusOnTitleDelegate ();
}
