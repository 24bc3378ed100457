// Stand-in for the Fensalix framework's app-compat fragment base that shows a typed view model: written from its callers.
using System;
using Android.Runtime;
using Intersoft.Fensalix.Android;

namespace Intersoft.Fensalix.Android.v7
{
    public class Fragment<TViewModel> : FragmentBase
        where TViewModel : class, IViewModel
    {
        public Fragment()
        {
        }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public TViewModel ViewModel { get; set; }

        protected override Type ViewModelType
        {
            get { return typeof(TViewModel); }
        }

        public override IViewModel ViewModelObject
        {
            get { return ViewModel; }
            set { ViewModel = (TViewModel)value; }
        }

        /// <summary>Whether the host's action bar shows the Up button while this fragment is shown.</summary>
        protected virtual bool ShowActionBarUpButton
        {
            get { return false; }
        }

        protected virtual bool DisableBackButton
        {
            get { return false; }
        }
    }
}
