/*
 * Hosts a WebView that loads a local HTML page from the app's personal folder and exchanges
 * operation messages with it. Page script calls Android.HandleOp with a JSON string.
 * JavaScriptInterface turns that string into OpData and passes it to the fragment's HandleOp,
 * which dispatches on Type, awaits the view model, and serializes what it returns. UpdateWeb then
 * calls the page's resolveOp on the UI thread with the same Id, so the page can match each reply
 * to its request. Console output from the page is shown through the view model's message
 * presenter.
 */
using System;
using Android.Content;
using Android.Webkit;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.Widget;
using Intersoft.Fensalix.Binding;
using FensalixValidation = Intersoft.Fensalix.Validation;
using Intersoft.Fensalix.Threading;
using Intersoft.Fensalix.Tracing;
using cyleTec;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Android.v7;
using Android.Graphics;
using cyleTec.Core;
using Android.Views.InputMethods;
using cyleTec.Clients.Commerce;
using Intersoft.Fensalix.Containers;
using Intersoft.AppFramework;
using Android.Text;
using Android.Text.Style;
using cyleTec.Core.Resources;
using cyleTec.Models;
using Java.Interop;
using Utf8Json;

namespace cymeTia.Android.Fragments.Inventory
{
    [ImportBinding(typeof(InventoryBindingProvider))]
    public class InventoryFragment : Fragment<InventoryViewModel>
    {
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.inventory_info_panel; }
        }

        public WebView WebView { get; set; }
        public Button SendToWebButton { get; set; }
        public TextView TextFromWeb { get; set; }
        public int CalculationResult { get; set; }

        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
            // The WebView is set up only after base.OnViewCreated, so View is already inflated and
            // FindViewById can locate webView1.
            InitializeWebView();
        }

        protected override void Initialize()
        {
            base.Initialize();
            // The toolbar is hidden for this screen only.
            this.ToolbarSettings.IsVisible = false;
        }

        protected override void InitializeView()
        {
            base.InitializeView();
        }
                
        /// <summary>
        /// Bridge object registered under the name "Android". Activity must be set before the page
        /// calls in, otherwise HandleOp dereferences null.
        /// </summary>
        public class JavaScriptInterface : Java.Lang.Object
        {
            /// <summary>
            /// These two attributes make the method callable from page script as
            /// Android.HandleOp(jsonString). The reply does not come from its return value; it goes
            /// back through UpdateWeb.
            /// </summary>
            [Export("HandleOp")]
            [JavascriptInterface]
            public void HandleOp(Java.Lang.String message)
            {
                OpData data = JsonSerializer.Deserialize<OpData>(message.ToString());
                this.Activity.HandleOp(data);
            }

            public InventoryFragment Activity { get; set; }
        }

        public class CustomWebChromeClient : WebChromeClient
        {
            public override bool OnConsoleMessage(ConsoleMessage consoleMessage)
            {
                string msg = consoleMessage.Message() + " -- From line " + consoleMessage.LineNumber() + " of " + consoleMessage.SourceId();
                this.Activity.ViewModel.MessagePresenter.Show(msg);
                return base.OnConsoleMessage(consoleMessage);
            }
            
            public InventoryFragment Activity { get; set; }
        }
        
        public void InitializeWebView()
        {
            try
            {
                // Resolves webview.html inside the Personal special folder; the page is loaded
                // from this local file and not from a packaged asset.
                Java.IO.File file = new Java.IO.File(
                  System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)
                  , "webview.html"));

                WebView = View.FindViewById<WebView>(Resource.Id.webView1);
                // If the layout has no webView1, nothing is configured and no page is loaded.
                if(WebView != null)
                {
                    WebView.Settings.AllowContentAccess = true;
                    WebView.Settings.AllowFileAccess = true;
                    WebView.Settings.JavaScriptEnabled = true;
                    WebView.SetWebChromeClient(new CustomWebChromeClient { Activity = this });
                    WebView.LoadUrl("file:///" + file?.ToString());
                    WebView.AddJavascriptInterface(new JavaScriptInterface { Activity = this }, "Android");
                    WebView.Settings.SetRenderPriority(WebSettings.RenderPriority.High);
                    WebView.Settings.CacheMode = CacheModes.NoCache;
                }
              
            }
            catch (Exception ex)
            {
                // Any exception during setup is swallowed, so the fragment still shows, possibly
                // without a working page.
                return;
            }
           
        }

        public void UpdateWeb(OpResult result)
        {
            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                // Builds a script call from the result; Id 5 with Data "[1,2]" gives
                // resolveOp({Id:5, Data: [1,2]}). Data is inserted as raw text, so it must already
                // be JSON, and a null Data becomes the literal null.
                WebView.EvaluateJavascript($"javascript: resolveOp({{Id:{result.Id}, Data: {result.Data ?? "null"}}})", null);
            });
        }

        /// <summary>
        /// async void, so the outer try/catch is the only thing that catches failures from the
        /// awaited view-model calls.
        /// </summary>
        public async void HandleOp(OpData data)
        {
            try
            {
                OpResult result = new OpResult();
                result.Id = data.Id;

                string requestData = "";
                try
                {
                    // Data comes in as an untyped object and is turned back into JSON text so it
                    // can be read into typed request models. SimpleJson is used only when Utf8Json
                    // throws.
                    requestData = JsonSerializer.ToJsonString<object>(data.Data);
                }
                catch
                {
                    requestData = SimpleJson.SerializeObject(data.Data);
                }

                // An unknown Type leaves result.Data null, and the page still gets a reply
                // carrying null.
                switch (data.Type)
                {
                    case "getoutlets":
                        await this.ViewModel.LoadOutlet();
                        result.Data = JsonSerializer.ToJsonString(this.ViewModel.OutletList);
                        break;
                    case "getproducts":
                        ProductModel productModel = null;
                        ProductListSize productListSize = null;
                        // ProductModel and ProductListSize are both read from the same payload.
                        // ProductModel supplies outlet, page, page size and search text for the
                        // request.
                        productModel = JsonSerializer.Deserialize<ProductModel>(requestData);
                        var request = new cyleTec.DomainModels.Commerce.GetProductForInventoryModuleRequest()
                        {
                            OutletId = productModel.outlet_id,
                            Page = productModel.page,
                            PageSize = productModel.page_size,
                            Query = productModel.search
                        };
                        productListSize = JsonSerializer.Deserialize<ProductListSize>(requestData);
                        await this.ViewModel.HandleProduct(request,productListSize);
                        result.Data = JsonSerializer.ToJsonString(this.ViewModel.DictListProduct);
                        break;
                    default:
                        break;
                };

                this.UpdateWeb(result);

            }
            catch(Exception ex)
            {
                // On failure the page still gets a reply for this Id, with null data, so its
                // pending operation resolves.
                if (data != null)
                    this.UpdateWeb(new OpResult { Id = data.Id });
                return;
            }
        }
    }
}
