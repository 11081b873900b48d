/*
 * Declares the User entity, which menu items receive when deciding visibility.
 */
namespace AppCore.Data.Entities
{
    public class User
    {
    }
}
