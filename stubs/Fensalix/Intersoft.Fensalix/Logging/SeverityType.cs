// Stand-in for the Fensalix framework's SeverityType (the severity of a log entry): written from its callers.
namespace Intersoft.Fensalix.Logging
{
    public enum SeverityType
    {
        Critical,
        Error,
        Warning,
        Information,
        Verbose,
        Debug,
        Trace,
        Transfer,
        MessagePassing
    }
}
