using System;

namespace AppCore.ViewModels.Annotations
{
    /// <summary>
    /// Indicates that this ViewModel requires the user has a basket.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class BasketRequiredAttribute : Attribute { }

    /// <summary>
    /// Indicates that this view should not show loading indicators on load. This must be implemented on a per view basis.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class DoesNotRequireLoadingAttribute : Attribute { }

    /// <summary>
    /// Indicates that this ViewModel requires the user as successfully logged in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class UserRequiredAttribute : Attribute { }
}
