using Android.App;
using Android.OS;
using Android.Views;
using Android.Support.V4.App;

namespace AppCoreUI.Droid.Views
{
	/// <summary>
	/// Raised with the fragment involved in a lifecycle event.
	/// </summary>
	public delegate void FragmentLifeCyclerEventHandler (
		object sender,
		OloFragmentLifecycleCallbacks.FragmentEventArgs e);
}
