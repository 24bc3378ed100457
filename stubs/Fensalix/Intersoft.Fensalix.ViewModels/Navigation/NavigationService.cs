// Stand-in for the Fensalix framework's navigation service: written from its callers.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.AppFramework;

namespace Intersoft.Fensalix
{
    /// <summary>
    /// Navigation on behalf of one view model (its owner): Navigate resolves the target view model from
    /// Intersoft.AppFramework.Container.Current and asks the registered INavigationPresenter to show it (the view context
    /// that shows it hands it its NavigatedParameter; with no presenter, Navigate does); Close closes the owner and completes the NavigateAsync that opened it.
    /// </summary>
    public class NavigationService : INavigationService
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, object> Senders = new System.Runtime.CompilerServices.ConditionalWeakTable<object, object>();
        private static readonly Dictionary<object, TaskCompletionSource<NavigationResult>> PendingResults = new Dictionary<object, TaskCompletionSource<NavigationResult>>();

        public NavigationService(object owner)
        {
            Owner = owner;
        }

        public object Owner { get; set; }

        public static INavigationPresenter Presenter
        {
            get { return Intersoft.AppFramework.Container.Current.CanResolve<INavigationPresenter>() ? Intersoft.AppFramework.Container.Current.Resolve<INavigationPresenter>() : null; }
        }

        public void Initialize(IViewModel viewModel)
        {
            Owner = viewModel;
        }

        /// <summary>Shows the target unless the owner's ShouldNavigate declines; true when it was shown.</summary>
        public bool Navigate(NavigationTarget target)
        {
            var owner = Owner as INavigable;
            if (owner != null && !owner.ShouldNavigate(target))
                return false;
            Open(target);
            return true;
        }

        public Task<NavigationResult> NavigateAsync(NavigationTarget target)
        {
            var owner = Owner as INavigable;
            if (owner != null && !owner.ShouldNavigate(target))
                return Task.FromResult(new NavigationResult(NavigationResultAction.Cancel));
            var viewModel = Open(target);
            var completion = new TaskCompletionSource<NavigationResult>();
            lock (PendingResults)
            {
                PendingResults[viewModel] = completion;
            }
            return completion.Task;
        }

        public void Close()
        {
            Close(new NavigationResult(NavigationResultAction.None));
        }

        public void Close(NavigationResult result)
        {
            var presenter = Presenter;
            if (presenter != null)
                presenter.Close(Owner);

            TaskCompletionSource<NavigationResult> completion;
            lock (PendingResults)
            {
                if (PendingResults.TryGetValue(Owner, out completion))
                    PendingResults.Remove(Owner);
            }
            // The result names the closed view model as its sender, as the framework's modal close does.
            if (result.Sender == null)
                result.Sender = Owner;
            if (completion != null)
                completion.TrySetResult(result);
        }

        private object Open(NavigationTarget target)
        {
            var viewModel = ResolveViewModel(target.ViewModelType);
            var navigable = viewModel as INavigable;
            var presenter = Presenter;
            if (navigable != null && presenter != null)
                KeepSender(viewModel, Owner);
            else if (navigable != null)
                navigable.Navigated(new NavigatedParameter(target.Parameter, Owner));

            if (presenter != null)
                presenter.Show(viewModel, target.Parameter);
            return viewModel;
        }

        /// <summary>Keeps the sender that the view context showing the view model names to it (a dialog's: the presenters' owner).</summary>
        public static void KeepSender(object viewModel, object sender)
        {
            lock (Senders)
                Senders.AddOrUpdate(viewModel, sender);
        }

        /// <summary>
        /// The view model that navigated to the given one: a shown view model is told of its navigation by the view context
        /// that shows it, and this is the sender it names; an activity and the fragment it shows for the same view model
        /// both tell it (UserPinInputActivity), so the sender stays for both.
        /// </summary>
        public static object TakeSender(object viewModel)
        {
            object sender;
            lock (Senders)
                Senders.TryGetValue(viewModel, out sender);
            return sender;
        }

        /// <summary>Resolves a view model of the given type from Intersoft.AppFramework.Container.Current (built if not registered).</summary>
        public static object ResolveViewModel(Type viewModelType)
        {
            var resolve = typeof(Intersoft.Fensalix.Containers.IDependencyResolver).GetMethod("Resolve", Type.EmptyTypes);
            return resolve.MakeGenericMethod(viewModelType).Invoke(Intersoft.AppFramework.Container.Current, null);
        }
    }
}
