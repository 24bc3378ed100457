// Stand-in for the Fensalix framework's detail fragment base (a fragment that shows one item's details): written from its callers.
using System;
using Android.Runtime;
using Intersoft.Fensalix.Android;

namespace Intersoft.Fensalix.Android.v7
{
    public class DetailFragment<TViewModel> : Fragment<TViewModel>
        where TViewModel : class, IViewModel
    {
        public DetailFragment()
        {
        }

        protected DetailFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>The screen turned (the stand-in host does not turn; nothing calls this but code).</summary>
        protected virtual void OnRotate()
        {
        }
    }
}
