/*
 * Declares an empty class, used as a validation result's error payload.
 */
namespace AppCore.Data.Entities
{
    public class UserMessagePayload
    {
    }
}
