namespace Analytics
{
    /// <summary>
    /// The application an event came from.
    /// </summary>
    public enum App
    {
        FVC,
        FVD
    }
}
