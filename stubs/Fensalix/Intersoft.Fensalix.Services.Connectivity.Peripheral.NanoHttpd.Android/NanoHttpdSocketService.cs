// Stand-in for the Fensalix framework's NanoHttpd socket service (022): written from its callers (037's AppInitializer, 022's NanoHttpdSocketConnection). The server listens on the loopback interface only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Android;
using Newtonsoft.Json;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.NanoHttpd.Android
{
    /// <summary>
    /// Socket service over HTTP: a client posts a SocketRequest as JSON to the device's embedded server
    /// (NanoHttpdSocketConnection) and gets a SocketResponse back; StartAsync runs such a server on a port,
    /// answering each request with the handler's result (a request tagged CONNECT is the connection
    /// handshake and is answered by the server itself). At most MaxServerThreads requests are handled at once.
    /// </summary>
    public class NanoHttpdSocketService : PeripheralService, ISocketService
    {
        private readonly Dictionary<int, HttpListener> servers = new Dictionary<int, HttpListener>();

        /// <summary>How requests and responses are written: an untyped payload carries its type's name ("$type"), which the reading TypeResolver picks.</summary>
        internal static readonly JsonSerializerSettings TypedJson = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        };

        /// <summary>Picks the concrete types of the objects in requests and responses.</summary>
        public EntityTypeResolver TypeResolver { get; set; }

        /// <summary>How long the CONNECT handshake may take, in milliseconds.</summary>
        public int ConnectTimeout { get; set; } = 5000;

        /// <summary>How many requests a server handles at the same time.</summary>
        public int MaxServerThreads { get; set; } = 10;

        /// <summary>Every device goes through the adapter registered as "DefaultSocket".</summary>
        protected override IPeripheralAdapter ResolveAdapter(PeripheralDevice device)
        {
            return Container.Resolve<IPeripheralAdapter>("DefaultSocket");
        }

        public async Task<object> SendAsync(PeripheralDevice device, object data, object tag = null)
        {
            var connection = device.Connection as NanoHttpdSocketConnection ?? new NanoHttpdSocketConnection(device);
            SocketResponse response = await connection.Send(new SocketRequest { Data = data, Tag = tag });
            return response != null ? response.Data : null;
        }

        public Task<SocketServerResponse> StartAsync(int port, Func<SocketRequest, object> handler)
        {
            var response = new SocketServerResponse();
            lock (servers)
            {
                if (!servers.ContainsKey(port))
                {
                    var listener = new HttpListener();
                    // A device pairs with this one by its address (127.0.0.1 on this machine) or by name.
                    listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
                    listener.Prefixes.Add(string.Format("http://localhost:{0}/", port));
                    try
                    {
                        listener.Start();
                    }
                    catch (Exception ex)
                    {
                        // A port already in use is reported in the response, not thrown.
                        response.Exception = ex;
                        return Task.FromResult(response);
                    }
                    servers.Add(port, listener);
                    var gate = new SemaphoreSlim(Math.Max(1, MaxServerThreads));
                    Task.Run(() => ServeAsync(listener, gate, handler));
                }
            }
            return Task.FromResult(response);
        }

        public Task<SocketServerResponse> StopAsync(int port)
        {
            var response = new SocketServerResponse();
            HttpListener listener;
            lock (servers)
            {
                if (servers.TryGetValue(port, out listener))
                    servers.Remove(port);
            }
            if (listener != null)
            {
                try
                {
                    listener.Close();
                }
                catch (Exception ex)
                {
                    response.Exception = ex;
                }
            }
            return Task.FromResult(response);
        }

        public void CloseSocket()
        {
            List<int> ports;
            lock (servers)
                ports = new List<int>(servers.Keys);
            foreach (var port in ports)
                StopAsync(port);
        }

        private async Task ServeAsync(HttpListener listener, SemaphoreSlim gate, Func<SocketRequest, object> handler)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch
                {
                    // the server was stopped
                    return;
                }

                await gate.WaitAsync();
                var _ = Task.Run(async () =>
                {
                    try
                    {
                        await RespondAsync(context, handler);
                    }
                    finally
                    {
                        gate.Release();
                    }
                });
            }
        }

        private async Task RespondAsync(HttpListenerContext context, Func<SocketRequest, object> handler)
        {
            var response = new SocketResponse();
            try
            {
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = await reader.ReadToEndAsync();

                var reading = new RestClient.RestClient { TypeResolver = TypeResolver };
                SocketRequest request = reading.Deserialize<SocketRequest>(body);
                if (request != null && !"CONNECT".Equals(request.Tag) && handler != null)
                {
                    object result = handler(request);
                    // A handler may answer with a Task<object>: its result is sent.
                    var task = result as Task<object>;
                    response.Data = task != null ? await task : result;
                }
            }
            catch (Exception ex)
            {
                response.Exception = ex;
            }

            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(response, TypedJson));
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = bytes.Length;
                await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch
            {
                // the client went away
            }
        }
    }
}
