using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Threading.Tasks;
using Intersoft.Fensalix.Diagnostics;
using Intersoft.Fensalix.Internal;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Reflection;

namespace Intersoft.Fensalix.Services
{
    /// <summary>
    /// Provides a service to retrieve external resources by providing a 
    /// wide variety of protocols, either synchronously or asynchronously.
    /// </summary>
    public class ResourceLoaderService : IResourceLoaderService
    {
        #region Private Type Definitions

        /// <summary>
        /// Tracking record for one web load held in _requests. Attempt counts retries and duplicate
        /// calls for the URL. RetryFromSendingFailure marks an entry so that the next
        /// LoadResourceAsync for the same URL replaces it instead of rejecting the call as
        /// redundant.
        /// </summary>
        private sealed class RequestWrapper
        {
            internal IResourceLoaderDelegate Delegate { get; set; }
            internal IResourceLoaderContext Context { get; set; }
            internal HttpWebRequest Request { get; set; }
            internal Stream ResponseStream { get; set; }
            internal WebResponse Response { get; set; }
            internal int Attempt { get; set; }
            internal bool RetryFromSendingFailure { get; set; }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Entries are added before the response is awaited and removed by DisposeRequest.
        /// Additions and removals lock the list's SyncRoot.
        /// </summary>
        private readonly List<RequestWrapper> _requests = new List<RequestWrapper>();

        #endregion

        #region Public Methods

        /// <summary>
        /// Cancels the request associated with the specified cancellation token.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token that associates with a request.</param>
        public void CancelLoad(CancellationTokenSource cancellationToken)
        {
            // Matches by reference to the same CancellationTokenSource object, so a different
            // source over an equal token will not find the load.
            RequestWrapper wrapper = _requests.FirstOrDefault(o => o.Context.CancellationToken == cancellationToken);

            // When no tracked web load uses this source, such as a local or assembly load or one
            // already finished, the source is still canceled and no delegate is notified.
            if (wrapper != null)
            {
                // The token is canceled before the delegate is told, so Canceled sees a canceled
                // token. The read loop in LoadResourceAsync also checks this token after each
                // chunk.
                wrapper.Context.CancellationToken.Cancel();

                if (wrapper.Delegate != null)
                    wrapper.Delegate.Canceled(wrapper.Context, @"Requested");

                Tracer.Log("Loader", "Aborted:" + wrapper.Context.Url);
                // Passing the wrapper directly removes this exact entry without a URL lookup.
                DisposeRequest(null, wrapper);
            }
            else
                cancellationToken.Cancel();
        }

        /// <summary>
        /// Loads the resource from the specified location.
        /// </summary>
        /// <param name="url">The location of the resource, which may be local or remote.</param>
        /// <param name="userData">The contextual data to assign to the context object.</param>
        /// <param name="loaderDelegate">The resource loader delegate object.</param>
        /// <param name="cancellationToken">The cancellation token source object.</param>
        public async Task<byte[]> LoadResourceAsync(string url, object userData = null, IResourceLoaderDelegate loaderDelegate = null, CancellationTokenSource cancellationToken = null)
        {
            byte[] result = null;
            List<byte> buffer = new List<byte>();

            // A missing source is created here and also assigned back to the parameter, so the
            // context and the read loop's cancellation check always have one.
            ResourceLoaderContext context = new ResourceLoaderContext(url, userData, cancellationToken ?? (cancellationToken = new CancellationTokenSource()));
            RequestWrapper wrapper = _requests.FirstOrDefault(o => o.Context.Url.ToLowerInvariant() == url.ToLowerInvariant());
            int attempt = 0;

            if (wrapper != null)
            {
                // An entry flagged by RetryRequest is replaced. Its attempt count is carried into
                // the new wrapper, and the old entry is torn down first.
                if (wrapper.RetryFromSendingFailure == true)
                {
                    attempt = wrapper.Attempt;

                    DisposeRequest(null, wrapper);

                    Tracer.Log("Critical", "Retry:" + url);
                }
                else
                {
                    // A duplicate call while the same URL is loading counts as an attempt and
                    // returns null without any delegate callback. From Attempt 0, the third
                    // duplicate raises it to 3 and cancels the original load.
                    wrapper.Attempt++;
                    if (wrapper.Attempt >= 3)
                        CancelLoad(wrapper.Context.CancellationToken);

                    Tracer.Log("Critical", "Redundant loading:" + url);

                    return null;
                }
            }

            if (url.StartsWith("local:"))
            {
                // local://<Kind>//somefolder/SomeItem.txt

                string[] path = Regex.Split(url.Substring(6).TrimStart('/'), "//");

                if (path.Length == 2)
                {
                    ILocalStorageService locStorage = ServiceProvider.GetService<ILocalStorageService>();

                    if (locStorage != null)
                    {
                        LocalFolderKind folder = LocalFolderKind.Documents;
                        // The kind matches case-insensitively. The return value is ignored; on
                        // failure TryParse leaves the enum's default value in folder.
                        Enum.TryParse(path[0], true, out folder);

                        result = await locStorage.ReadFileAsync(path[1], folder);
                    }
                }
            }
            else if (url.StartsWith("assembly://"))
            {
                string assemblyAndPath = url.Substring(11);     // assembly://Assembly/path/RESOURCE

                string assemblyPath = assemblyAndPath.Replace('/', '.');        // Assembly.path.RESOURCE

                IApplicationContext appService = ServiceProvider.GetService<IApplicationService>().GetContext();
                if (appService != null)
                {
                    IApplicationHost applicationHost = appService.Context as IApplicationHost;

                    if (applicationHost != null)
                    {
                        foreach (Assembly asm in applicationHost.GetLoadedAssemblies())
                        {
                            var info = new System.Reflection.AssemblyName(asm.FullName);

                            // Matches on the assembly's simple name followed by "/", so
                            // "MyLib/Images/a.png" selects an assembly named MyLib and requests
                            // the resource "MyLib.Images.a.png".
                            if (assemblyAndPath.StartsWith(info.Name + "/"))
                            {
                                // The first matching assembly ends the search whether or not the
                                // resource exists. A missing resource leaves result null.
                                Stream stream = asm.GetManifestResourceStream(assemblyPath);
                                if (stream == null)
                                    break;
                                else
                                    result = stream.GetBytes();

                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                try
                {
                    HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
                    // The wrapper is registered before the response is awaited, so duplicate calls
                    // and CancelLoad can find it during the wait. Attempt carries the count from
                    // an earlier retry.
                    wrapper = new RequestWrapper()
                                  {
                                      Context = context, 
                                      Delegate = loaderDelegate, 
                                      Request = request,
                                      Attempt = attempt
                                  };

                    ResourceLoaderProgress progress = new ResourceLoaderProgress();

                    object sync = ((ICollection)_requests).SyncRoot;

                    lock (sync)
                    {
                        _requests.Add(wrapper);
                    }

                    Tracer.Log("Loader", "AddReq:" + context.Url);

                    WebResponse response = await request.GetResponseAsync();
                    
                    // Used only for progress reporting; the loop reads until the stream ends
                    // regardless of this value.
                    long totalBytes = response.ContentLength;

                    Stream stream = response.GetResponseStream();

                    int bufferSize = 8192, byteRead = 0;

                    byte[] buf = new byte[bufferSize];

                    // Kept on the wrapper so that DisposeRequest can dispose them on completion,
                    // cancellation or error.
                    wrapper.Response = response;
                    wrapper.ResponseStream = stream;

                    if (response.Headers != null)
                    {
                        Dictionary<string, string> headers = new Dictionary<string, string>();
                        foreach (string s in response.Headers.AllKeys)
                        {
                            headers.Add(s, response.Headers[s]);
                        }
                        
                        context.Headers = headers;
                    }

                    // Shown once the response arrives. DisposeRequest hides it only when the
                    // tracking list becomes empty.
                    GetService<IMobileService>().Reachability.ShowNetworkActivityIndicator();

                    if (loaderDelegate != null)
                        loaderDelegate.Started(context);

                    // Reads until ReadAsync returns 0. The final zero-byte read still triggers one
                    // Progress call.
                    do
                    {
                        byteRead = await stream.ReadAsync(buf, 0, bufferSize);

                        // Take(byteRead) copies only the bytes filled by this read, since buf is
                        // reused across iterations.
                        buffer.AddRange(buf.Take(byteRead));

                        if (loaderDelegate != null)
                        {
                            progress.TotalBytes = totalBytes;
                            progress.BytesReceived += byteRead;
                            // Example: 12288 of 16384 bytes gives 75. Math.Min caps the value at
                            // 100 when more bytes arrive than the reported length.
                            progress.PercentCompleted = Math.Min(Convert.ToInt32(Convert.ToDouble(progress.BytesReceived) / Convert.ToDouble(progress.TotalBytes) * 100), 100);

                            if (loaderDelegate != null)
                                loaderDelegate.Progress(context, progress);
                        }

                        if (cancellationToken != null)
                        {
                            var token = cancellationToken.Token;
                            if (token.IsCancellationRequested == true)
                            {
                                // Cancellation takes effect only between chunks. The load ends
                                // with null and no Completed or Failed callback.
                                DisposeRequest(null, wrapper);
                                return null;
                            }
                        }
                    }
                    while (byteRead > 0);

                    // Normal end: the entry is found by URL and removed, which releases the
                    // request, response and stream.
                    DisposeRequest(url);

                    progress = null;
                    wrapper = null;
                    stream = null;
                    buf = null;
                }
                catch (ObjectDisposedException)
                {
                    // Ends with null and no delegate callback. DisposeRequest does nothing if the
                    // entry was already removed.
                    Tracer.Log("Error", "ObjectDisposed:" + context.Url);

                    DisposeRequest(url);

                    return null;
                }
                catch (Exception ex)
                {
                    Tracer.Log("Error", "Exception:" + context.Url + "=>" + ex);

                    if (ex is WebException)
                    {
                        WebException wex = ex as WebException;

                        // RequestCanceled and SendFailure both return null without Failed or
                        // Completed. Only SendFailure may retry. Trace: Attempt 0 fails,
                        // RetryRequest sets 1, and the new call carries 1. After further failures
                        // it reaches 3, and the next failure disposes the entry instead of
                        // retrying.
                        if (wex.Status == WebExceptionStatus.RequestCanceled ||
                            wex.Status == WebExceptionStatus.SendFailure)
                        {
                            if (wex.Status == WebExceptionStatus.SendFailure)
                            {
                                RequestWrapper request = _requests.FirstOrDefault(o => o.Context.Url.ToLowerInvariant() == context.Url.ToLowerInvariant());

                                if (request != null)
                                {
                                    if (request.Attempt >= 3)
                                        DisposeRequest(url);
                                    else
                                        RetryRequest(request);
                                }
                            }

                            return null;
                        }
                    }

                    // Other errors remove the entry, then either notify the delegate or rethrow to
                    // the caller.
                    DisposeRequest(url);

                    if (loaderDelegate != null)
                        loaderDelegate.Failed(context, ex);
                    else
                        throw ex;
                }

                // After a failure that was reported to the delegate, execution also reaches this
                // point. Result then holds whatever bytes were read, possibly none, and Completed
                // follows Failed.
                result = buffer.ToArray();
                buffer = null;
            }

            // Reached by all three sources, so Completed also receives a null result from a local
            // or assembly load that found nothing.
            if (loaderDelegate != null)
                loaderDelegate.Completed(context, result);

            return result;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// With no wrapper given, finds the entry by case-insensitive URL; with no match it does
        /// nothing. Clearing the wrapper's fields drops its references to the delegate and the
        /// network objects.
        /// </summary>
        private void DisposeRequest(string url, RequestWrapper wrapper = null)
        {
            if (wrapper == null)
                wrapper = _requests.FirstOrDefault(o => o.Context.Url.ToLowerInvariant() == url.ToLowerInvariant());

            if (wrapper != null)
            {
                if (wrapper.Request != null)
                    wrapper.Request.Abort();

                if (wrapper.ResponseStream != null)
                    wrapper.ResponseStream.Dispose();

                if (wrapper.Response != null)
                    wrapper.Response.Dispose();

                wrapper.Delegate = null;

                wrapper.Response = null;
                wrapper.ResponseStream = null;
                wrapper.Request = null;

                object sync = ((ICollection)_requests).SyncRoot;

                lock (sync)
                {
                    _requests.Remove(wrapper);
                }
                wrapper = null;

                // The indicator stays visible while any other tracked load remains.
                if (_requests.Count == 0)
                    GetService<IMobileService>().Reachability.HideNetworkActivityIndicator();

                Tracer.Log("Loader", "Running process:" + _requests.Count);
            }
        }

        /// <summary>
        /// Called while the failed load's entry is still in the list; the new LoadResourceAsync
        /// call finds it by URL, sees the flag and replaces it. The call is not awaited, so a
        /// retried result reaches the caller only through the delegate's callbacks. Without a
        /// delegate there is no retry and the entry is only removed.
        /// </summary>
        private void RetryRequest(RequestWrapper request)
        {
            request.Attempt++;

            request.RetryFromSendingFailure = true;

            if (request.Delegate != null)
                LoadResourceAsync(request.Context.Url, request.Context.UserData, request.Delegate, request.Context.CancellationToken);
            else
                DisposeRequest(null, request);
        }

        #endregion

        #region Service

        /// <summary>
        /// Gets an instance of the specified service that's provided by the application host.
        /// </summary>
        /// <typeparam name="TService">The type of the service to retrieve.</typeparam>
        /// <returns>
        /// The requested service instance or <c>null</c>, if the service doesn't exist or isn't supported by the application.
        /// </returns>
        public virtual TService GetService<TService>()
            where TService : class, IService
        {
            // Overridable by derived classes; the network activity indicator calls go through
            // here, while the local storage and application lookups call ServiceProvider directly.
            return ServiceProvider.GetService<TService>();
        }

        /// <summary>
        /// Gets an instance of the specified service that's provided by the application host.
        /// </summary>
        /// <typeparam name="TService">The type of the service to retrieve.</typeparam>
        /// <param name="newInstance">Specifies whether to request a new service instance from the application host.</param>
        /// <returns>
        /// The requested service instance or <c>null</c> if the service doesn't exist or isn't supported in application.
        /// </returns>
        public virtual TService GetService<TService>(bool newInstance)
            where TService : class, IService
        {
            return ServiceProvider.GetService<TService>(newInstance);
        }

        #endregion
    }
}
