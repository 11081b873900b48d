// Stand-in for the Android platform and its support library, which can't be had on these
// machines. The placeholders only give the namespaces that the Droid files import.
namespace Android.App { internal class Placeholder { } }

namespace Android.OS { internal class Placeholder { } }

namespace Android.Views { internal class Placeholder { } }

namespace Android.Content.Res { internal class Placeholder { } }

namespace Java.Util { internal class Placeholder { } }

namespace Android.Graphics.Drawables
{
    public abstract class Drawable
    {
    }
}

namespace Android.Support.V4.App
{
    public class Fragment
    {
    }

    public abstract class FragmentManager
    {
        /// <summary>The platform calls these as the fragments of a manager change state.</summary>
        public abstract class FragmentLifecycleCallbacks
        {
            public virtual void OnFragmentResumed(FragmentManager fm, Fragment f)
            {
            }
        }
    }
}
