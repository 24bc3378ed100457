/*
 * Registers the library's Android pieces when the application host starts. It adds binding
 * adapters for the calendar, the map, both auto-complete views and the native RatingBar. It also
 * registers the signature pad and rating bar widget builders with the form builder service.
 */
#region Using Directives
using System;

using Android.Graphics;
using Android.Content.Res;
using Android.Widget;
using Android.Views;

using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.ViewBuilders;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix.UI;

// using Void = System.Void; (CS0673, System.Void cannot be named in C#; the alias is unused)
#endregion

namespace Intersoft.Fensalix.UI.Android
{
    public class ServiceInitializer : IServiceInitializer
    {
        public void InitializeServices(IApplicationHost host)
        {
            BindingManager.AddBindingAdapter<Calendar, CalendarBindingAdapter>();
            BindingManager.AddBindingAdapter<MapView, MapBindingAdapter>();
            BindingManager.AddBindingAdapter<global::Android.Widget.AutoCompleteTextView, AutoCompleteBindingAdapter>();
            BindingManager.AddBindingAdapter<AutoCompleteTextView, AdvancedAutoCompleteBindingAdapter>();
            ServiceProvider.GetService<IFormBuilderService>().Register<SignaturePadWidgetBuilder>();
            // RatingBarWidget binds ValueProperty on a native RatingBar, which is the type this
            // adapter is registered for.
            BindingManager.AddBindingAdapter<global::Android.Widget.RatingBar, RatingBarBindingAdapter>();
            ServiceProvider.GetService<IFormBuilderService>().Register<RatingBarWidgetBuilder>();
        }
    }
}
