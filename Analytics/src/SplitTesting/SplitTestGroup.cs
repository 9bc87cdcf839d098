namespace SplitTesting
{
    /// <summary>
    /// The split test group a user is in.
    /// </summary>
    public enum SplitTestGroup
    {
        A,
        B
    }
}
