/*
 * Supplies an accessibility manager to code that holds this provider.
 */
namespace AppCore
{
    public interface IAccessibilityManagerProvider
    {
        IAccessibilityManager AccessibilityManager { get; }
    }
}
