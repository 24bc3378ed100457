// Stand-in for the Fensalix framework's RestServiceEventSource<T> (logs the REST requests of a repository type): written from its callers.
using System;
using System.Diagnostics;
using System.Linq;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.RestClient;

namespace Intersoft.AppFramework.ModelServices
{
    public class RestServiceEventSource<T>
    {
        protected virtual ILog Logger
        {
            get
            {
                ILogService logService = ServiceProvider.GetService<ILogService>();
                return logService != null ? logService.GetLogger(typeof(T)) : null;
            }
        }

        private void Write(string message)
        {
            ILog logger = Logger;
            if (logger != null)
                logger.Debug(message);
            else
                Tracer.Log(typeof(T).Name, message);
        }

        public ITracer TraceRequest(IRestClient client, IRestRequest request)
        {
            return new RequestTracer(this, client, request);
        }

        public void LogRequestBody(IRestClient client, IRestRequest request)
        {
            Parameter body = request.Parameters.FirstOrDefault(o => o.Type == RequestParameterType.RequestBody);
            if (body != null && body.Value is string)
                Write("Body of " + request.Resource + ": " + body.Value);
        }

        public void OnError(IRestClient client, IRestRequest request, IRestResponse response, Exception exception)
        {
            ILog logger = Logger;
            string message = "Request " + request.Resource + " failed (" + (response != null ? response.StatusCode.ToString() : "no response") + ")";
            if (logger != null)
                logger.Error(message, exception);
            else
                Tracer.Log(typeof(T).Name, message + ": " + exception);
        }

        public void OnSynchronizationSuccess(IRestClient client, IRestRequest request, IRestResponse response, SynchronizationInfo info)
        {
            OnSynchronizationSuccess(info);
        }

        public void OnSynchronizationSuccess(SynchronizationInfo info)
        {
            Write("Synchronization of channel " + info.ChannelName + " succeeded");
            // The synchronization log's entry, with its channel (the app's synchronization trace listener keeps the
            // entries of the Synchronization category).
            var writer = ServiceProvider.GetService<Intersoft.Fensalix.Logging.ILogWriterService>();
            if (writer != null)
            {
                var entry = new Intersoft.Fensalix.Logging.LogEntry { Message = "Synchronization of channel " + info.ChannelName + " succeeded", Severity = Intersoft.Fensalix.Logging.SeverityType.Information };
                entry.Categories.Add("Synchronization");
                entry.ExtendedProperties["ChannelName"] = info.ChannelName;
                writer.Write(entry);
            }
        }

        private class RequestTracer : ITracer
        {
            private readonly RestServiceEventSource<T> owner;
            private readonly string resource;
            private readonly Stopwatch watch = Stopwatch.StartNew();

            public RequestTracer(RestServiceEventSource<T> owner, IRestClient client, IRestRequest request)
            {
                this.owner = owner;
                resource = (client != null ? client.BaseUrl : "") + "/" + request.Resource;
            }

            public void Dispose()
            {
                watch.Stop();
                owner.Write("Request " + resource + " took " + watch.ElapsedMilliseconds + " ms");
            }
        }
    }
}
