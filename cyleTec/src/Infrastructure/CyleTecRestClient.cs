/*
 * A REST client that rewrites the scheme of its BaseUrl from the app settings before every
 * request. Each ExecuteAsync overload calls ValidateBaseUrl and then passes the request unchanged
 * to the base client.
 */
using System.Threading;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.Fensalix.RestClient;
using cyleTec.ViewModels;

namespace cyleTec.Infrastructure
{
    public class CyleTecRestClient : RestClient
    {
        public CyleTecRestClient()
        {
        }

        public CyleTecRestClient(string baseUrl) : base(baseUrl)
        {
        }

        /// <summary>
        /// Whoever creates the client has to assign this, because ValidateBaseUrl reads its
        /// GeneralSettings.HttpMode and ShowHttpStatus.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings { get; set; }

        public override Task<IRestResponse> ExecuteAsync(IRestRequest request)
        {
            ValidateBaseUrl();
            return base.ExecuteAsync(request);
        }

        public override Task<IRestResponse<T>> ExecuteAsync<T>(IRestRequest request)
        {
            ValidateBaseUrl();
            return base.ExecuteAsync<T>(request);
        }

        public override Task<IRestResponse> ExecuteAsync(IRestRequest request, CancellationToken token)
        {
            ValidateBaseUrl();
            return base.ExecuteAsync(request, token);
        }

        public override Task<IRestResponse<T>> ExecuteAsync<T>(IRestRequest request, CancellationToken token)
        {
            ValidateBaseUrl();
            return base.ExecuteAsync<T>(request, token);
        }

        /// <summary>
        /// While AppViewModel.IsStart is true, the URL can only be switched to http and no toast is
        /// shown. Afterwards, a non-empty HttpMode forces http when it equals AppViewModel.HTTP and
        /// https otherwise, and an empty HttpMode leaves the URL alone.
        /// </summary>
        public void ValidateBaseUrl()
        {
            var appviewmodel = Container.Current.Resolve<AppViewModel>();
            if (appviewmodel.IsStart)
            {
                // Plain HTTP only where the settings ask for it.
                if (CommerceAppSettings != null && CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.HttpMode == AppViewModel.HTTP)
                {
                    this.BaseUrl = this.BaseUrl.Replace("https:", "http:");
                }
                return;
            }

            if (CommerceAppSettings.GeneralSettings != null && !string.IsNullOrEmpty(CommerceAppSettings.GeneralSettings.HttpMode))
            {
                if (CommerceAppSettings.GeneralSettings.HttpMode == AppViewModel.HTTP)
                {
                    this.BaseUrl = this.BaseUrl.Replace("https:", "http:");
                }
                else
                {
                    this.BaseUrl = this.BaseUrl.Replace("http:", "https:");
                }
            }

            // When enabled, every request shows the final base URL in a toast, which reveals which
            // scheme was used.
            if (CommerceAppSettings.ShowHttpStatus)
            {
                var toast = Intersoft.Fensalix.ServiceProvider.GetService<Intersoft.Fensalix.IPresenterService>().GetPresenter<Intersoft.Fensalix.IToastPresenter>();
                toast.Show(this.BaseUrl);
            }
        }
    }
}
