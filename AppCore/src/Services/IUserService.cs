/*
 * Declares the IUserService interface, which has no members.
 */
namespace AppCore.Services
{
    public interface IUserService
    {
    }
}
