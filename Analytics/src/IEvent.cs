namespace Analytics
{
    /// <summary>
    /// Marks a type as an analytics event that a sender can be handed.
    /// </summary>
    public interface IEvent
    {
    }
}
