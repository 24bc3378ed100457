namespace bluetooth.client.server
{
    /// <summary>
    /// Outcome of one request to the APOS EDC terminal: OK when the terminal answered it with data; Failed for any other outcome.
    /// </summary>
    public enum Status
    {
        OK,
        Failed
    }
}
