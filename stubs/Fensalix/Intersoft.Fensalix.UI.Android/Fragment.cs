// Stand-in for the Fensalix framework's fragment base that shows a typed view model, as 030's MapFragment (its only caller) derives from it: written from its callers. It sits in 030 so that the apps, which import both Intersoft.Fensalix.Android and .v7 and mean v7's Fragment<T>, see one.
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
