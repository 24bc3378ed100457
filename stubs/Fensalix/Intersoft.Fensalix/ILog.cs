// Stand-in for the Fensalix framework's ILog: written from its callers.
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix
{
    public interface ILog
    {
        void Trace(string message);
        void Debug(string message);
        void Info(string message);
        /// <summary>A message with a detail text (035: Logger.Info("Tada Phone send", result.Message)), logged as one line.</summary>
        void Info(string message, object detail) { Info(message + " " + detail); }
        void Warn(string message);
        void Error(string message);
        void Error(Exception exception);
        void Error(string message, Exception exception);
        void Error(string message, object detail) { Error(message + " " + detail); }
        void Fatal(string message);
        void Fatal(string message, IDictionary<string, object> parameters);
    }
}
