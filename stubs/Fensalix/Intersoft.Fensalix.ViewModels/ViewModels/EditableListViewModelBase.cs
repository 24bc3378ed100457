// Stand-in for the Fensalix framework's editable list view-model base: written from its callers.
using System;
using Intersoft.Fensalix.Input;

namespace Intersoft.Fensalix.ViewModels
{
    /// <summary>A list that adds, edits and deletes its items through commands.</summary>
    public class EditableListViewModelBase<T> : ListViewModelBase<T>, IDataChangeTracker
    {
        public EditableListViewModelBase()
        {
            AddCommand = new DelegateCommand(ExecuteAdd);
            EditCommand = new DelegateCommand(ExecuteEdit, CanExecuteEdit);
            DeleteCommand = new DelegateCommand(ExecuteDelete);
            EditActionCommand = new DelegateCommand(ExecuteEditAction, CanExecuteEditAction);
        }

        public DelegateCommand EditActionCommand { get; set; }
        protected virtual void ExecuteEditAction(object parameter) { }
        protected virtual bool CanExecuteEditAction(object parameter) { return true; }

        public DelegateCommand AddCommand { get; set; }
        public DelegateCommand EditCommand { get; set; }
        public DelegateCommand DeleteCommand { get; set; }

        protected virtual void ExecuteAdd(object parameter) { }
        protected virtual void ExecuteEdit(object parameter) { }
        protected virtual void ExecuteDelete(object parameter) { }
        protected virtual bool CanExecuteEdit(object parameter) { return true; }

        /// <summary>Hook for subclasses: an item of the list changed.</summary>
        protected virtual void OnDataChanged(T item) { }

        /// <summary>Raised by NotifyDataChanged: the view redraws the item's row.</summary>
        public event EventHandler<DataChangedEventArgs> DataChanged;

        /// <summary>Tells the view (and OnDataChanged) that the item's data changed in place.</summary>
        public void NotifyDataChanged(T item)
        {
            OnDataChanged(item);
            EventHandler<DataChangedEventArgs> handler = DataChanged;
            if (handler != null)
                handler(this, new DataChangedEventArgs(item));
        }
    }
}
