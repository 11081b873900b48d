/*
 * Adapts the platform's fragment lifecycle callbacks into a .NET event. When a registered
 * FragmentManager reports a resumed fragment, FragmentResumed subscribers receive that fragment
 * wrapped in FragmentEventArgs.
 */
using System;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Support.V4.App;

namespace AppCoreUI.Droid.Views
{
	public delegate void FragmentLifeCyclerEventHandler (
		object sender,
		OloFragmentLifecycleCallbacks.FragmentEventArgs e);

	/// <summary>
	/// Raises FragmentResumed when the platform reports that a fragment has resumed.
	/// </summary>
	public class OloFragmentLifecycleCallbacks : FragmentManager.FragmentLifecycleCallbacks
	{
		public event FragmentLifeCyclerEventHandler FragmentResumed;

		public override void OnFragmentResumed (FragmentManager fm, Fragment f)
		{
			base.OnFragmentResumed (fm, f);
			// The base call always runs, and the null-conditional invoke raises the event only
			// when a handler is attached.
			FragmentResumed?.Invoke (this, new FragmentEventArgs (f));
		}

		public class FragmentEventArgs : EventArgs
		{
			public FragmentEventArgs (Fragment fragment)
			{
				Fragment = fragment;
			}

			public Fragment Fragment { get; }
		}
	}
}
