/*
 * Declares an abstract base for the app's fragments on the support library Fragment.
 */
using Android.Support.V4.App;

namespace AppCoreUI.Droid.Views
{
	public abstract class OloFragmentBase : Fragment
	{
	}
}
