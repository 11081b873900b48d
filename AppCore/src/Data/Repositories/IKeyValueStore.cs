/*
 * Declares an empty interface that menu items receive when deciding visibility.
 */
namespace AppCore.Data.Repositories
{
    public interface IKeyValueStore
    {
    }
}
