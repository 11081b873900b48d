/*
 * Declares an empty interface, taken by the location view model's constructor.
 */
namespace AppCore.Services
{
    public interface IBasketService
    {
    }
}
