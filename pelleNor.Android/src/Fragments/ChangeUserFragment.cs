// ChangeUserActivity shows ChangeUserViewModel through this fragment (the grid of the store's POS users); modelled on POS Express's ChangeUserFragment (tablet form).
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;

namespace pelleNor.Android.Fragments
{
    /// <summary>
    /// The users to pick from, four columns, bound through 035's ChangeUserBindingProvider; no toolbar.
    /// </summary>
    [ImportBinding(typeof(cyleTec.ChangeUserBindingProvider))]
    public class ChangeUserFragment : GridViewFragment<ChangeUserViewModel>
    {
        public ChangeUserFragment()
        {
        }

        public ChangeUserFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.ChangeUserView; }
        }

        protected override int EmptyViewContainerId
        {
            get { return 0; }
        }

        protected override void Initialize()
        {
            base.Initialize();
            ColumnSize = 4;
            InteractionMode = ListViewInteraction.Scrolling;
            EditingOptions = EditingOptions.Disabled;
            ToolbarSettings.IsVisible = false;
        }
    }
}
