/*
 * Extension methods for view models and exceptions: they turn an exception into a display message,
 * navigate to the import screens, point a view model's presenters at an owner, and answer app
 * kind, device and platform questions. The app kind checks resolve CommerceAppSettings from the
 * container and compare its AppKind string. The device and platform checks ask IApplicationService
 * for the current context. Nothing is cached, so a change to AppKind changes every later answer.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using cyleTec.DomainModels.Commerce;

namespace cyleTec
{
    public static class ViewModelExtensions
    {
        /// <summary>
        /// An AggregateException with exactly one inner exception reports that inner message. An
        /// empty message falls back to InnerException. Double quotes are always stripped.
        /// </summary>
        public static string GetExceptionMessage(this Exception exception)
        {
            // Starts from the outer message. An AggregateException wrapping two or more exceptions
            // keeps that outer message, while one wrapping a single TimeoutException reports the
            // timeout's message.
            string result = exception.Message;
            if(exception is AggregateException )
            {
                var e = exception as AggregateException;
                if(e.InnerExceptions.Count == 1)
                {
                    result = e.InnerExceptions[0].Message;
                }
            }

            // The fallback only goes one level down and is tried only when the chosen message is
            // null or empty.
            if(string.IsNullOrEmpty(result) && exception.InnerException != null)
            {
                result = exception.InnerException.Message;
            }

            // Quotes are removed last, so they also go from a message taken from an inner
            // exception. For example, the message File "a.txt" missing becomes File a.txt missing.
            return result.Replace("\"","");
        }

        public static void NavigateToOwnerMainViewModel(this INavigable viewModel)
        {
            // The owner flow lands on OwnerImportViewModel. NavigateToMainViewModel below sends
            // other users to ImportViewModel instead.
            viewModel.NavigationService.Navigate<OwnerImportViewModel>();
        }

        public static void NavigateToMainViewModel(this INavigable viewModel)
        {
            viewModel.NavigationService.Navigate<ImportViewModel>();
        }

        /// <summary>
        /// All five presenters must share one owner. Leaving one out would show its UI against a
        /// different view model.
        /// </summary>
        public static void SetOwner(this ViewModelBase viewModel, ViewModelBase owner)
        {
            viewModel.ActionPresenter.SetOwner(owner);
            viewModel.ActivityPresenter.SetOwner(owner);
            viewModel.DialogPresenter.SetOwner(owner);
            viewModel.MessagePresenter.SetOwner(owner);
            viewModel.ActionToastPresenter.SetOwner(owner);
        }

        /// <summary>
        /// Each app kind check resolves CommerceAppSettings on every call and compares AppKind
        /// exactly, so a null AppKind or different casing gives false.
        /// </summary>
        public static bool IsExpress(this ViewModelBase viewModel)
        {
            var settings = Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            if (settings.AppKind == "fb_express")
                return true;
            return false;
        }

        public static bool IsPhone(this ViewModelBase viewModel)
        {
            // Only DeviceKind.Phone counts, so every other device kind gives false.
            if(ServiceProvider.GetService<IApplicationService>().GetContext().Device.Kind == DeviceKind.Phone)
                return true;
            return false;
        }

        public static bool IsRetail(this ViewModelBase viewModel)
        {
            // Matches "retail_pos" only, the same kind that SuggestedBusinessType in
            // CommerceAppSettings maps to "retail".
            var settings = Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            if (settings.AppKind == "retail_pos")
                return true;
            return false;
        }

        /// <summary>
        /// True for "fb_express" as well as "hospitality_pos", so an express app counts as FnB but
        /// not as a restaurant.
        /// </summary>
        public static bool IsFnB(this ViewModelBase viewModel)
        {
            var settings = Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            if (settings.AppKind == "fb_express" || settings.AppKind == "hospitality_pos")
                return true;
            return false;
        }

        public static bool IsRestaurant(this ViewModelBase viewModel)
        {
            var settings = Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            // Matches only the full hospitality kind, so an "fb_express" app passes IsFnB but
            // fails this check.
            if (settings.AppKind == "hospitality_pos")
                return true;
            return false;
        }

        /// <summary>
        /// Cloud kitchen, kitchen display, customer display and admin each match one exact kind
        /// string. None of them passes IsFnB or IsRetail, and SuggestedBusinessType maps each of
        /// them to "others".
        /// </summary>
        public static bool IsCloudKitchen(this ViewModelBase viewModel)
        {
            var settings = Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            if (settings.AppKind == "cloud_kitchen")
                return true;
            return false;
        }

        public static bool IsKitchenDisplay(this ViewModelBase viewModel)
        {
            var settings = Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            if (settings.AppKind == "kitchen_display")
                return true;
            return false;
        }

        public static bool IsCustomerDisplay(this ViewModelBase viewModel)
        {
            var settings = Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            if (settings.AppKind == "customer_display")
                return true;
            return false;
        }

        public static bool IsAdmin(this ViewModelBase viewModel)
        {
            var settings = Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            if (settings.AppKind == "admin")
                return true;
            return false;
        }

        public static bool IsiOS(this ViewModelBase viewModel)
        {
            // Compares only the operating system reported in the application context, regardless
            // of the device kind.
            if (ServiceProvider.GetService<IApplicationService>().GetContext().Platform.OperatingSystem == OSKind.iOS)
                return true;
            return false;
        }
    }
}
