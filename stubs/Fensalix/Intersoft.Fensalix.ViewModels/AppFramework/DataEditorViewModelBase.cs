// Stand-in for the Fensalix framework's DataEditorViewModelBase<T, TRepository> (an editor screen that saves through a repository): written from its callers. Namespace Intersoft.AppFramework.ViewModels, as 035 imports it.
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;

namespace Intersoft.AppFramework.ViewModels
{
    public class DataEditorViewModelBase<T, TRepository> : EditorViewModelBase<T>
        where TRepository : class
    {
        private TRepository _repository;

        /// <summary>Resolved from Container.Current on first use (or set by the caller).</summary>
        public TRepository Repository
        {
            get
            {
                if (_repository == null && Container.Current.CanResolve<TRepository>())
                    _repository = Container.Current.Resolve<TRepository>();
                return _repository;
            }
            set { _repository = value; }
        }

        /// <summary>Saves the item: inserts or updates it in an editable repository, saves the changes and closes.</summary>
        protected override async void ExecuteSave(object parameter)
        {
            IEditableDataRepository<T> repository = Repository as IEditableDataRepository<T>;
            if (repository == null)
            {
                base.ExecuteSave(parameter);
                return;
            }

            try
            {
                repository.Update(Item);
                await repository.SaveChangesAsync();
                NavigationService.Close(new NavigationResult(NavigationResultAction.Done, Item));
            }
            catch (Exception ex)
            {
                MessagePresenter.Show(ex.Message);
            }
        }
    }
}
