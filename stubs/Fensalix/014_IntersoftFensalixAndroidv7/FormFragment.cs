// Stand-in for the Fensalix framework's form fragment base: written from its callers.
using System;
using Android.Runtime;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Forms;

namespace Intersoft.Fensalix.Android.v7
{
    /// <summary>A fragment that shows its view model as a form (the rows come from the view model's form metadata).</summary>
    public class FormFragment<TViewModel> : Fragment<TViewModel>, IForm
        where TViewModel : class, IViewModel
    {
        public FormFragment()
        {
        }

        protected FormFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public FormDefinition Form { get; set; }

        public bool ShowSeparator { get; set; }

        public virtual int SeparatorLayoutId
        {
            get { return 0; }
        }

        /// <summary>Whether the form keeps its changes when its dialog closes without the positive button.</summary>
        protected virtual bool AutoSaveChangesOnDismiss
        {
            get { return false; }
        }

        /// <summary>Keeps what the form edited (the view model, as an editable object, ends its edit).</summary>
        public virtual void SaveForm(object parameter)
        {
            var editable = ViewModel as System.ComponentModel.IEditableObject;
            if (editable != null)
                editable.EndEdit();
        }

        /// <summary>Drops what the form edited (the view model, as an editable object, cancels its edit).</summary>
        public virtual void CancelForm(object parameter)
        {
            var editable = ViewModel as System.ComponentModel.IEditableObject;
            if (editable != null)
                editable.CancelEdit();
        }
    }
}
