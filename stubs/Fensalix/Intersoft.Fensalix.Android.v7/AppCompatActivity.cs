// Stand-in for the Fensalix framework's app-compat activity base that shows a typed view model: written from its callers.
using System;
using Android.Runtime;

namespace Intersoft.Fensalix.Android.v7
{
    public class AppCompatActivity<TViewModel> : AppCompatActivityBase
        where TViewModel : class, IViewModel
    {
        public AppCompatActivity()
        {
        }

        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public AppCompatActivity(TViewModel viewModel)
        {
            ViewModel = viewModel;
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
