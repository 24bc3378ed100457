// Stand-in for the Fensalix framework's v7 split fragment (a master-detail fragment: the list view model's screen beside its detail's): written from its callers (034/036/037 *MasterDetailFragment / *SplitFragment).
using System;
using Android.Runtime;

namespace Intersoft.Fensalix.Android.v7
{
    public class SplitFragment<TViewModel> : MasterDetailFragment<TViewModel>
        where TViewModel : class, IViewModel
    {
        public SplitFragment()
        {
        }

        public SplitFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    /// <summary>A split fragment whose detail pane shows a TDetailViewModel.</summary>
    public class SplitFragment<TViewModel, TDetailViewModel> : SplitFragment<TViewModel>
        where TViewModel : class, IViewModel
        where TDetailViewModel : class, IViewModel
    {
        public SplitFragment()
        {
        }

        public SplitFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override Type DetailViewModelType
        {
            get { return typeof(TDetailViewModel); }
        }
    }
}
