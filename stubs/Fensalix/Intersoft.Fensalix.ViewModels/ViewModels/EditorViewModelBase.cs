// Stand-in for the Fensalix framework's editor view-model base: written from its callers.
using System;
using System.ComponentModel;
using System.Linq;
using Intersoft.Fensalix.Data;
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

        private string _errorMessage;

        /// <summary>True when the last Validate found errors in Item.</summary>
        public bool HasErrors
        {
            get { return !string.IsNullOrEmpty(_errorMessage); }
        }

        /// <summary>The errors the last Validate found, one per line (null when none).</summary>
        public string ErrorMessage
        {
            get { return _errorMessage; }
            protected set
            {
                _errorMessage = value;
                OnPropertyChanged("ErrorMessage");
                OnPropertyChanged("HasErrors");
            }
        }

        /// <summary>
        /// Checks Item's properties against their validation attributes, the framework's own (016's Required, Range, ...,
        /// through the validation service) and System.ComponentModel.DataAnnotations', and keeps the messages in ErrorMessage.
        /// </summary>
        public virtual void Validate()
        {
            if (Item == null)
            {
                ErrorMessage = null;
                return;
            }
            var results = new System.Collections.Generic.List<System.ComponentModel.DataAnnotations.ValidationResult>();
            System.ComponentModel.DataAnnotations.Validator.TryValidateObject(Item, new System.ComponentModel.DataAnnotations.ValidationContext(Item), results, true);
            var messages = (GetService<IValidationService>() ?? new ValidationService()).Validate(Item).Select(o => o.ErrorMessage)
                .Concat(results.Select(o => o.ErrorMessage)).ToList();
            ErrorMessage = messages.Count == 0 ? null : string.Join(Environment.NewLine, messages);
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
