// Stand-in for the Fensalix framework's editor view-model base: written from its callers.
using System;
using System.ComponentModel;
using Intersoft.Fensalix.Input;

namespace Intersoft.Fensalix.ViewModels
{
    /// <summary>Edits one Item whose form is described by FormMetadataType; Save and Cancel close the editor.</summary>
    public class EditorViewModelBase<T> : ViewModelBase
    {
        private T _item;

        public EditorViewModelBase()
        {
            SaveCommand = new DelegateCommand(ExecuteSave);
            CancelCommand = new DelegateCommand(ExecuteCancel);
        }

        public DelegateCommand SaveCommand { get; set; }
        public DelegateCommand CancelCommand { get; set; }

        public T Item
        {
            get { return _item; }
            set
            {
                var oldItem = _item as INotifyPropertyChanged;
                if (oldItem != null)
                    oldItem.PropertyChanged -= OnItemPropertyChanged;
                _item = value;
                var newItem = _item as INotifyPropertyChanged;
                if (newItem != null)
                    newItem.PropertyChanged += OnItemPropertyChanged;
                OnPropertyChanged("Item");
            }
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnItemPropertyChanged(e);
        }

        /// <summary>Called when a property of the edited Item changes.</summary>
        protected virtual void OnItemPropertyChanged(PropertyChangedEventArgs e)
        {
        }

        public virtual Type FormMetadataType
        {
            get { return null; }
        }

        protected virtual void ExecuteSave(object parameter)
        {
            NavigationService.Close(new NavigationResult(NavigationResultAction.Done, Item));
        }

        protected virtual void ExecuteCancel(object parameter)
        {
            NavigationService.Close(new NavigationResult(NavigationResultAction.Cancel));
        }
    }
}
