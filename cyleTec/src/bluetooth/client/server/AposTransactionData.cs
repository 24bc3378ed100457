namespace bluetooth.client.server
{
    /// <summary>
    /// The transaction record an APOS EDC terminal sends back over Bluetooth (JSON); the EDC dialog
    /// keeps it as received. No field of it is read by the app.
    /// </summary>
    public class AposTransactionData
    {
    }
}
