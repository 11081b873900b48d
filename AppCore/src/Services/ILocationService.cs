/*
 * Declares the ILocationService interface, which has no members.
 */
namespace AppCore.Services
{
    public interface ILocationService
    {
    }
}
