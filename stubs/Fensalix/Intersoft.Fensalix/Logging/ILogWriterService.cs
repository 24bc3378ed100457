// Stand-in for the Fensalix framework's ILogWriterService: written from its callers.
namespace Intersoft.Fensalix.Logging
{
    public interface ILogWriterService : IService
    {
        LogWriter LogWriter { get; }

        void RegisterLogWriter(LogWriter logWriter);

        /// <summary>Writes the entry through the registered log writer (nothing when none is registered).</summary>
        void Write(LogEntry entry);
    }
}
