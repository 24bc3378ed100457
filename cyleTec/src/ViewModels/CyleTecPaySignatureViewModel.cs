/*
 * Holds the signature view models. CyleTecPaySignatureViewModel edits a fresh CyleTecPayModel, and
 * OnAccountSignaturePadViewModel inherits it and only swaps the metadata type.
 * JalraNiaSignatureViewModel has no model. Its commands only raise PropertyChanged events named
 * "Save" and "Clear", so subscribers to that event do the actual work.
 */
using cyleTec.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using System;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Differs from its base class only in the form metadata it returns.
    /// </summary>
    public class OnAccountSignaturePadViewModel : CyleTecPaySignatureViewModel
    {
        public override Type FormMetadataType
        {
            get
            {
                return typeof(OnAccountSignatureFormMetadata);
            }
        }
    }

    public class CyleTecPaySignatureViewModel : EditorViewModelBase<CyleTecPayModel>
    {
        public CyleTecPaySignatureViewModel()
        {
            Item = new CyleTecPayModel();
        }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(CyleTecPaySignatureFormMetadata);
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
        }
    }


    public class JalraNiaSignatureViewModel : ViewModelBase
    {
        public DelegateCommand SaveCommand { get; set; }
        public DelegateCommand ClearCommand { get; set; }

        /// <summary>
        /// This is a plain auto property, so setting it raises no change event.
        /// </summary>
        public string Signature { get; set; }

        public JalraNiaSignatureViewModel()
        {
            SaveCommand = new DelegateCommand(ExecuteSave);
            ClearCommand = new DelegateCommand(ExecuteClear);
        }

        public void ExecuteSave(object parameter)
        {
            // No property named Save exists; the event name acts as a signal that listeners must
            // match exactly.
            OnPropertyChanged("Save");
        }

        public void ExecuteClear(object parameter)
        {
            OnPropertyChanged("Clear");
        }
    }

}
