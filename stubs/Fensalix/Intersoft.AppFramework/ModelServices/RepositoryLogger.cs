// Stand-in for the Fensalix framework's repository logger (a repository's Logger: log lines, and Trace blocks timed with `using`): written from its callers (035's local repositories).
using System;
using System.Diagnostics;
using Intersoft.Fensalix;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>Writes to the registered ILogService's logger of the repository's type (else the framework log).</summary>
    public class RepositoryLogger
    {
        private readonly Type _ownerType;

        public RepositoryLogger(Type ownerType)
        {
            _ownerType = ownerType;
        }

        private ILog Log
        {
            get
            {
                ILogService logService = ServiceProvider.GetService<ILogService>();
                return (logService != null ? logService.GetLogger(_ownerType) : null) ?? new Intersoft.Fensalix.Logging.Logger(_ownerType.Name);
            }
        }

        public void Debug(string message) { Log.Debug(message); }
        public void Info(string message) { Log.Info(message); }
        public void Warn(string message) { Log.Warn(message); }
        public void Error(string message) { Log.Error(message); }
        public void Error(Exception exception) { Log.Error(exception); }
        public void Error(string message, Exception exception) { Log.Error(message, exception); }

        /// <summary>Starts a traced block: "message" now, "message done in N ms" when the returned tracer is disposed.</summary>
        public ITracer Trace(string message)
        {
            Log.Trace(message);
            return new BlockTracer(this, message);
        }

        private class BlockTracer : ITracer
        {
            private readonly RepositoryLogger _owner;
            private readonly string _message;
            private readonly Stopwatch _watch = Stopwatch.StartNew();

            public BlockTracer(RepositoryLogger owner, string message)
            {
                _owner = owner;
                _message = message;
            }

            public void Dispose()
            {
                _watch.Stop();
                _owner.Log.Trace(_message + " done in " + _watch.ElapsedMilliseconds + " ms");
            }
        }
    }
}
