/*
 * Holds a validation verdict and the payload to report when it fails.
 */
namespace AppCore.Data.Entities
{
    public class CommandValidationResult
    {
        public bool IsValid { get; set; }

        public UserMessagePayload ErrorPayload { get; set; }
    }
}
