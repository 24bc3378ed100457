// Stand-in for the Fensalix framework's Android fragment base that shows a typed view model: written from its callers.
using System;
using Android.Runtime;

namespace Intersoft.Fensalix.Android
{
    public class Fragment<TViewModel> : FragmentBase
        where TViewModel : class, IViewModel
    {
        public Fragment()
        {
        }

        /// <summary>(030's MapFragment) a fragment that shows the given layout.</summary>
        protected Fragment(int contentLayoutId)
            : base(contentLayoutId)
        {
        }

        /// <summary>(030's MapFragment) a fragment that shows the given view model.</summary>
        protected Fragment(TViewModel viewModel)
        {
            ViewModel = viewModel;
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
    }
}
