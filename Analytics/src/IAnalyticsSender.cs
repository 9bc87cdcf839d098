namespace Analytics
{
    /// <summary>
    /// Takes events for one analytics backend.
    /// </summary>
    public interface IAnalyticsSender
    {
        /// <summary>
        /// Returns whether this sender handles the event's type.
        /// </summary>
        bool Send(IEvent @event);
    }
}
