// Stand-in for the Fensalix framework's Android view-context start (shared by the activity and fragment bases): written from its callers.
using System;
using Android.Content;
using Intersoft.Fensalix.Android.Infrastructure;

namespace Intersoft.Fensalix.Android
{
    /// <summary>What every activity and fragment base does when it comes up and goes away.</summary>
    internal static class ViewContextHelper
    {
        /// <summary>
        /// The view model to show: the one the presenter handed through the intent, else a new one of the type. The
        /// target it was opened for is returned too.
        /// </summary>
        internal static IViewModel ResolveViewModel(Type viewModelType, Intent intent, out NavigationTarget target)
        {
            NavigationParameter parameter;
            var viewModel = AndroidNavigationPresenter.TakeViewModel(intent, out parameter) as IViewModel;
            // A screen shown for the base of its view model (a navigation to LoginViewModel shows HomeActivity) shows one of its own type.
            if (viewModel != null && !viewModelType.IsInstanceOfType(viewModel))
                viewModel = null;
            var application = AndroidApplication.Current;
            target = parameter != null ? new NavigationTarget(viewModelType, parameter) : (application != null ? application.CurrentNavigationTarget : null);
            if (target != null && target.Type != viewModelType)
                target = null;
            return viewModel ?? global::Intersoft.Fensalix.NavigationService.ResolveViewModel(viewModelType) as IViewModel;
        }

        /// <summary>Binds the views to the view model and tells the view model it was navigated to (once).</summary>
        internal static void Attach(ViewContext context, IViewContext viewContext, IViewModel viewModel, NavigationTarget target, object sender)
        {
            context.Context = viewContext;
            var fragment = viewContext as FragmentBase;
            // A fragment that shows its activity's own view model: the activity told it of its navigation already, and a
            // second telling would lose the sender.
            var told = fragment != null && fragment.Activity is ISupportViewModel && ((ISupportViewModel)fragment.Activity).ViewModel == viewModel;
            // The view that InvokeViewMethod calls into (HomeViewModel: "ShowRegisterView").
            var viewModelBase = viewModel as Intersoft.Fensalix.ViewModels.ViewModelBase;
            if (viewModelBase != null)
                viewModelBase.ViewMethodTarget = viewContext;

            var navigable = viewModel as INavigable;
            if (navigable != null && !told)
            {
                var parameter = target != null ? target.Parameter : null;
                navigable.Navigated(new NavigatedParameter
                {
                    Data = parameter != null ? parameter.Data : null,
                    NavigationMode = parameter != null ? parameter.NavigationMode : NavigationMode.New,
                    Sender = (sender ?? global::Intersoft.Fensalix.NavigationService.TakeSender(viewModel)) as IViewModel
                });
            }
            context.InitializeBindings(fragment != null ? fragment.BindingProvider : null);
        }
    }
}
