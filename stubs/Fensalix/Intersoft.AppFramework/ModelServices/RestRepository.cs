// Stand-in for the Fensalix framework's RestRepository (base of the repositories that talk to the app's web services): written from its callers.
using System;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.RestClient;

namespace Intersoft.AppFramework.ModelServices
{
    public class RestRepository : IRestRepository, ISupportCancellation
    {
        private IRestClient _restClient;
        private CancellationTokenSource _cancellation = new CancellationTokenSource();

        public RestRepository()
        {
        }

        public RestRepository(string baseUrl)
        {
            BaseUrl = baseUrl;
        }

        /// <summary>The base url given to the constructor; when null, the client goes to the app settings' BaseAppUrl.</summary>
        public string BaseUrl { get; set; }

        /// <summary>The client of this repository, made by <see cref="InitializeRestClient"/> on first use.</summary>
        public IRestClient RestClient
        {
            get
            {
                if (_restClient == null)
                    InitializeRestClient();
                return _restClient;
            }
            set { _restClient = value; }
        }

        protected virtual RestServiceEventSource<RestRepository> EventSource
        {
            get
            {
                ILogService logService = ServiceProvider.GetService<ILogService>();
                return (logService != null ? logService.GetEventSource<RestServiceEventSource<RestRepository>>(GetType()) : null)
                    ?? new RestServiceEventSource<RestRepository>();
            }
        }

        protected virtual ILog Logger
        {
            get
            {
                ILogService logService = ServiceProvider.GetService<ILogService>();
                return logService != null ? logService.GetLogger(GetType()) : null;
            }
        }

        /// <summary>
        /// Makes the client: one for BaseUrl when the repository was given one, else the registered
        /// IRestClient (container, then service provider, then the activator's factory), else one for the registered AppSettings' BaseAppUrl.
        /// </summary>
        protected virtual void InitializeRestClient()
        {
            if (!string.IsNullOrEmpty(BaseUrl))
            {
                RestClient = new Intersoft.Fensalix.RestClient.RestClient(BaseUrl);
            }
            else if (Container.Current.CanResolve<IRestClient>())
            {
                RestClient = Container.Current.Resolve<IRestClient>();
            }
            else if (ServiceProvider.GetService<IRestClient>() != null)
            {
                RestClient = ServiceProvider.GetService<IRestClient>();
            }
            else
            {
                // The app's client factory (IActivatorService.Register<IRestClient>) when it makes one for a url.
                IActivatorService activator = ServiceProvider.GetService<IActivatorService>();
                IRestClient client = activator != null ? activator.CreateInstance<IRestClient>() : null;
                if (client != null && !string.IsNullOrEmpty(client.BaseUrl))
                {
                    RestClient = client;
                    return;
                }

                string baseUrl = Container.Current.CanResolve<AppSettings>() ? Container.Current.Resolve<AppSettings>().BaseAppUrl : null;
                RestClient = new Intersoft.Fensalix.RestClient.RestClient(baseUrl);
            }
        }

        protected virtual Task<IRestResponse> ExecuteAsync(IRestRequest request)
        {
            return RestClient.ExecuteAsync(request, _cancellation.Token);
        }

        protected virtual Task<IRestResponse<T>> ExecuteAsync<T>(IRestRequest request)
        {
            return RestClient.ExecuteAsync<T>(request, _cancellation.Token);
        }

        /// <summary>Cancels the requests this repository has running through ExecuteAsync; later requests run normally.</summary>
        public void Cancel()
        {
            CancellationTokenSource old = Interlocked.Exchange(ref _cancellation, new CancellationTokenSource());
            old.Cancel();
        }

        /// <summary>Reports a failed data action; the default rethrows it to the caller.</summary>
        protected virtual void OnError(Exception exception, DataAction action)
        {
            throw exception;
        }
    }
}
