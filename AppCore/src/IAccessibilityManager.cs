/*
 * Declares the IAccessibilityManager interface, which has no members.
 */
namespace AppCore
{
    public interface IAccessibilityManager
    {
    }
}
