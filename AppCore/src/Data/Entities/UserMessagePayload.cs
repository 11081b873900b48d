namespace AppCore.Data.Entities
{
    public class UserMessagePayload
    {
        /// <summary>
        /// The message shown to the user.
        /// </summary>
        public string Message { get; set; }
    }
}
