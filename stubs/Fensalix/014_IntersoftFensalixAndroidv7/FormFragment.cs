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

        protected virtual int SeparatorLayoutId
        {
            get { return 0; }
        }
    }
}
