// Stand-in for the Fensalix framework's LogWriterService: written from its callers.
namespace Intersoft.Fensalix.Logging
{
    public class LogWriterService : ILogWriterService
    {
        public LogWriter LogWriter { get; private set; }

        public void RegisterLogWriter(LogWriter logWriter)
        {
            LogWriter = logWriter;
        }

        public void Write(LogEntry entry)
        {
            LogWriter writer = LogWriter;
            if (writer != null)
                writer.Write(entry);
        }
    }
}
