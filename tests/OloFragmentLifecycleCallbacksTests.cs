/*
 * Checks that OnFragmentResumed, even with a null manager, raises FragmentResumed with the
 * callbacks object as sender and the resumed fragment in the event args.
 */
using Android.Support.V4.App;
using AppCoreUI.Droid.Views;
using Xunit;

public class OloFragmentLifecycleCallbacksTests
{
    [Fact]
    public void ResumeRaisesFragmentResumedWithTheFragment()
    {
        var callbacks = new OloFragmentLifecycleCallbacks();
        var fragment = new Fragment();
        object sender = null;
        Fragment resumed = null;
        callbacks.FragmentResumed += (s, e) => (sender, resumed) = (s, e.Fragment);

        callbacks.OnFragmentResumed(null, fragment);

        Assert.Same(callbacks, sender);
        Assert.Same(fragment, resumed);
    }
}
