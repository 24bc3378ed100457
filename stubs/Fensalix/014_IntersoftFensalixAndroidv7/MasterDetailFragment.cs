// Stand-in for the Fensalix framework's master-detail fragment base: written from its callers.
using System;
using Android.Runtime;
using Intersoft.Fensalix.Android;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Android.v7
{
    public class MasterDetailFragment<TViewModel> : Fragment<TViewModel>, IMasterDetailFragment
        where TViewModel : class, IViewModel
    {
        public MasterDetailFragment()
        {
        }

        protected MasterDetailFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        readonly Stack<NavigationContext> navigationStack = new Stack<NavigationContext>();

        public virtual int MasterLayoutId
        {
            get { return 0; }
        }

        public virtual int DetailLayoutId
        {
            get { return 0; }
        }

        /// <summary>Whether the detail keeps its view model while the master's selection changes (it is refreshed in place).</summary>
        public bool CacheDetailViewModel { get; set; }

        public IFragment MasterFragment { get; protected set; }

        public IFragment DetailFragment { get; protected set; }

        public Stack<NavigationContext> NavigationStack
        {
            get { return navigationStack; }
        }
    }

    /// <summary>A master-detail fragment whose detail pane shows a TDetailViewModel.</summary>
    public class MasterDetailFragment<TViewModel, TDetailViewModel> : MasterDetailFragment<TViewModel>
        where TViewModel : class, IViewModel
        where TDetailViewModel : class, IViewModel
    {
        /// <summary>(037's ProductListMasterDetailFragment sets it, as split fragments do) whether the detail pane stays without a view model until an item is picked.</summary>
        public bool DontUseEmptyViewModel { get; set; }

        public MasterDetailFragment()
        {
        }

        protected MasterDetailFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Type DetailViewModelType
        {
            get { return typeof(TDetailViewModel); }
        }
    }
}
