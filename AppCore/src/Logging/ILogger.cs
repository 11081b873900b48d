/*
 * Declares an empty logger interface, taken by the location view model's constructor.
 */
namespace AppCore.Logging
{
    public interface ILogger
    {
    }
}
