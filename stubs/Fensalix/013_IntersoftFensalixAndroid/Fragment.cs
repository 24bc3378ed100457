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
