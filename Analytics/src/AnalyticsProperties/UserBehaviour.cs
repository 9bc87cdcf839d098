namespace Analytics.AnalyticsProperties
{
    /// <summary>
    /// The user's choices about analytics.
    /// </summary>
    public class UserBehaviour
    {
        public UserBehaviour(bool allowedSendToServer)
        {
            AllowedSendToServer = allowedSendToServer;
        }

        /// <summary>
        /// Whether the user allows events to be sent to the server.
        /// </summary>
        public bool AllowedSendToServer { get; }
    }
}
