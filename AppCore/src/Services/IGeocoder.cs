/*
 * Declares the IGeocoder interface, which has no members.
 */
namespace AppCore.Services
{
    public interface IGeocoder
    {
    }
}
