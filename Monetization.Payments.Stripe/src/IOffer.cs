namespace Monetization
{
    /// <summary>
    /// An offer that a user can pay for.
    /// </summary>
    public interface IOffer
    {
    }
}
